// Stand-in for EasyAbp's EasySelectorAttribute.
using System;

namespace EasyAbp.Abp.TagHelperPlus.EasySelector;

public class EasySelectorAttribute(string listUrl, string singleUrl, string keyPropertyName, string textPropertyName,
    string valuePropertyName, string itemsPropertyName, string moduleName, int maxResultCount,
    bool runScriptOnWindowLoad) : Attribute
{
    public string ListUrl { get; } = listUrl;
    public string SingleUrl { get; } = singleUrl;
    public string KeyPropertyName { get; } = keyPropertyName;
    public string TextPropertyName { get; } = textPropertyName;
    public string ValuePropertyName { get; } = valuePropertyName;
    public string ItemsPropertyName { get; } = itemsPropertyName;
    public string ModuleName { get; } = moduleName;
    public int MaxResultCount { get; } = maxResultCount;
    public bool RunScriptOnWindowLoad { get; } = runScriptOnWindowLoad;
}
