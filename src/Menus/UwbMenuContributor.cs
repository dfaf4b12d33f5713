/*
 * Adds a module group to the main menu with one link for each page the current user is granted,
 * and leaves the group out when no link was added.
 */
using Zalvotia.Ics.Uwb.Localization;
using Volo.Abp.UI.Navigation;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Uwb.Web.Menus;

public class UwbMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Any menu other than the main one is left unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<UwbResource>();

        var groupItem = new ApplicationMenuItem("Uwb", l["Menu:Uwb"]);

        // Each permission check gates only its own link, so granting one permission does not
        // expose the other pages.
        if (await context.IsGrantedAsync("Uwb.UwbClient"))
        {
            groupItem.AddItem(new ApplicationMenuItem("Uwb.UwbClient", l["Menu:UwbClient"], $"/Uwb/Clients/UwbClient"));
        }

        if (await context.IsGrantedAsync("Uwb.UwbClientNodeSimulateGroup"))
        {
            groupItem.AddItem(new ApplicationMenuItem("Uwb.UwbClientNodeSimulateGroup", l["Menu:UwbClientNodeSimulateGroup"], $"/Uwb/Clients/UwbClientNodeSimulateGroup"));
        }

        if (await context.IsGrantedAsync("Uwb.UwbClientNodeSimulate"))
        {
            groupItem.AddItem(new ApplicationMenuItem("Uwb.UwbClientNodeSimulate", l["Menu:UwbClientNodeSimulate"], $"/Uwb/Clients/UwbClientNodeSimulate"));
        }

        // Without this check, a user with none of the three permissions would see an empty
        // heading.
        if (groupItem.Items.Count > 0)
        {
            context.Menu.AddItem(groupItem);
        }
    }
}
