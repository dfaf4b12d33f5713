// Stand-in for ABP's StandardMenus.
namespace Volo.Abp.UI.Navigation;

public static class StandardMenus
{
    public const string Main = "Main";
}
