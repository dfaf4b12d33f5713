/*
 * Backs a modal that adds a node to an existing UWB client. The GET handler looks up the client to
 * fill the view model with its id and name. The POST handler maps the bound view model to a create
 * DTO and passes it to the node service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Uwb.Clients;
using Zalvotia.Ics.Uwb.Clients.Dtos;
using Zalvotia.Ics.Uwb.Web.Pages.Uwb.Clients.UwbClientNode.ViewModels;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Uwb.Web.Pages.Uwb.Clients.UwbClientNode
{
    public class CreateVehicleModal : UwbPageModel
    {
        /// <summary>
        /// Filled from the posted form only on POST. On GET the handler sets it instead.
        /// </summary>
        [BindProperty]
        public CreateVehicleUwbClientNodeViewModel ViewModel { get; set; }

        private IUwbClientAppService ClientService => LazyServiceProvider.LazyGetRequiredService<IUwbClientAppService>();

        private IUwbClientNodeAppService Service => LazyServiceProvider.LazyGetRequiredService<IUwbClientNodeAppService>();

        public virtual async Task OnGetAsync(Guid clientId)
        {
            var client = await ClientService.GetAsync(clientId);

            ViewModel = new CreateVehicleUwbClientNodeViewModel
            {
                ClientId = clientId,
                ClientName = client.Name,
            };
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateVehicleUwbClientNodeViewModel, CreateUwbClientNodeDto>(ViewModel);
            await Service.CreateAsync(dto);

            return NoContent();
        }
    }
}
