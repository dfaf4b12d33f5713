/*
 * Form model for creating a node; only ClientId carries over to CreateUwbClientNodeDto.
 */
using System;

namespace Zalvotia.Ics.Uwb.Web.Pages.Uwb.Clients.UwbClientNode.ViewModels
{
    public class CreateVehicleUwbClientNodeViewModel
    {
        public Guid ClientId { get; set; }

        public string ClientName { get; set; }
    }
}
