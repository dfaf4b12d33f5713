namespace Zalvotia.Ics.Uwb.Web.Menus;

/// <summary>
/// UWB模块菜单常量
/// </summary>
public class UwbMenus
{
    /// <summary>
    /// UWB模块菜单前缀
    /// </summary>
    public const string Prefix = "Uwb";

    /// <summary>
    /// UWB首页菜单
    /// </summary>
    public const string UwbHome = Prefix + ".UwbHome";

    /// <summary>
    /// UWB记录菜单
    /// </summary>
    public const string UwbRecord = Prefix + ".UwbRecord";

    /// <summary>
    /// UWB客户端菜单
    /// </summary>
    public const string UwbClient = Prefix + ".UwbClient";

    /// <summary>
    /// UWB客户端上传菜单
    /// </summary>
    public const string UwbClientNode = Prefix + ".UwbClientNode";

    /// <summary>
    /// UWB模拟菜单
    /// </summary>
    public const string UwbClientNodeSimulate = Prefix + ".UwbClientNodeSimulate";

    /// <summary>
    /// UWB模拟分组
    /// </summary>
    public const string UwbClientNodeSimulateGroup = Prefix + ".UwbClientNodeSimulateGroup";
}
