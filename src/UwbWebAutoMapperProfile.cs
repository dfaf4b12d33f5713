/*
 * Maps the form model to the DTO by matching property names; ClientName has no target, so it is
 * dropped.
 */
using AutoMapper;
using Zalvotia.Ics.Uwb.Clients.Dtos;
using Zalvotia.Ics.Uwb.Web.Pages.Uwb.Clients.UwbClientNode.ViewModels;

namespace Zalvotia.Ics.Uwb.Web;

public class UwbWebAutoMapperProfile : Profile
{
    public UwbWebAutoMapperProfile()
    {
        CreateMap<CreateVehicleUwbClientNodeViewModel, CreateUwbClientNodeDto>();
    }
}
