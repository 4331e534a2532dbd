// Stand-in for EasyAbp.Abp.TagHelperPlus (not served here): the selector attribute; the form stand-in renders
// it as a <select> that wwwroot/libs/abp/abp.js fills from these URLs.
namespace EasyAbp.Abp.TagHelperPlus.EasySelector;

[AttributeUsage(AttributeTargets.Property)]
public class EasySelectorAttribute(
    string getListedDataSourceUrl,
    string getSingleDataSourceUrl,
    string keyPropertyName,
    string textPropertyName,
    string alternativeTextPropertyName,
    string itemListPropertyName,
    string moduleName,
    string filterParamName,
    int maxResultCount,
    bool hideSubText,
    bool runScriptOnWindowLoad) : Attribute
{
    public string GetListedDataSourceUrl { get; } = getListedDataSourceUrl;
    public string GetSingleDataSourceUrl { get; } = getSingleDataSourceUrl;
    public string KeyPropertyName { get; } = keyPropertyName;
    public string TextPropertyName { get; } = textPropertyName;
    public string ItemListPropertyName { get; } = itemListPropertyName;
    public string FilterParamName { get; } = filterParamName;
    public int MaxResultCount { get; } = maxResultCount;
}
