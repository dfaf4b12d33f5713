// Stand-in for ABP's ApplicationMenuItem.
using System.Collections.Generic;

namespace Volo.Abp.UI.Navigation;

public class ApplicationMenuItem(string name, string displayName, string url = null)
{
    public string Name { get; } = name;
    public string DisplayName { get; } = displayName;
    public string Url { get; } = url;
    public List<ApplicationMenuItem> Items { get; } = new();

    /// <summary>
    /// Void here; ABP's AddItem returns this item.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}
