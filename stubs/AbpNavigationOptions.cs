// Stand-in for ABP's AbpNavigationOptions.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation;

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}
