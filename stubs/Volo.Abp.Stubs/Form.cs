// Stand-in for ABP's form tag helpers (Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, not served here): the field
// attributes, and <abp-dynamic-form abp-model="..."> that renders a posting form of the model's properties,
// with its child content, the antiforgery token and a save button.
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.Encodings.Web;
using EasyAbp.Abp.TagHelperPlus.EasySelector;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

[AttributeUsage(AttributeTargets.Property)]
public class ReadOnlyInputAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Property)]
public class SelectItemsAttribute(string itemsListPropertyName) : Attribute
{
    public string ItemsListPropertyName { get; } = itemsListPropertyName;
}

[AttributeUsage(AttributeTargets.Property)]
public class PlaceholderAttribute(string value) : Attribute
{
    public string Value { get; } = value;
}

[HtmlTargetElement("abp-dynamic-form")]
public class AbpDynamicFormTagHelper(IHtmlGenerator generator) : TagHelper
{
    [HtmlAttributeName("abp-model")]
    public ModelExpression Model { get; set; }

    [ViewContext]
    [HtmlAttributeNotBound]
    public ViewContext ViewContext { get; set; }

    public override async Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
    {
        output.TagName = "form";
        output.TagMode = TagMode.StartTagAndEndTag;
        output.Attributes.SetAttribute("method", "post");
        var html = new StringBuilder((await output.GetChildContentAsync()).GetContent());
        using (var writer = new StringWriter(html))
        {
            generator.GenerateAntiforgery(ViewContext)?.WriteTo(writer, HtmlEncoder.Default);
        }
        // Fields appear in reflection order, whereas ABP's dynamic form also sorts by
        // [DisplayOrder].
        foreach (var property in Model.Metadata.ModelType.GetProperties())
        {
            html.Append(Field(property, Model.Model == null ? null : property.GetValue(Model.Model)));
        }
        html.Append("<button type=\"submit\">Save</button>");
        output.Content.SetHtmlContent(html.ToString());
    }

    private string Field(PropertyInfo property, object value)
    {
        string Encode(object text) => HtmlEncoder.Default.Encode(Convert.ToString(text, CultureInfo.InvariantCulture) ?? "");
        var name = Model.Name + "." + property.Name;
        var id = name.Replace('.', '_');
        var text = value is DateTime time ? time.ToString("yyyy-MM-ddTHH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture);
        if (property.GetCustomAttribute<HiddenInputAttribute>() != null)
        {
            return $"<input type=\"hidden\" id=\"{id}\" name=\"{name}\" value=\"{Encode(text)}\" />";
        }
        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        IEnumerable<SelectListItem> items = null;
        var attributes = "";
        if (property.GetCustomAttribute<SelectItemsAttribute>() is { } selectItems)
        {
            items = (IEnumerable<SelectListItem>)ViewContext.ViewData.Model.GetType().GetProperty(selectItems.ItemsListPropertyName)!.GetValue(ViewContext.ViewData.Model);
        }
        else if (type.IsEnum)
        {
            items = System.Enum.GetNames(type).Select(item => new SelectListItem(item, item));
        }
        else if (property.GetCustomAttribute<EasySelectorAttribute>() is { } selector)
        {
            items = string.IsNullOrEmpty(text) ? [new SelectListItem("", "")] : [new SelectListItem("", ""), new SelectListItem(text, text)];
            attributes = $" data-list-url=\"{selector.GetListedDataSourceUrl}\" data-get-url=\"{selector.GetSingleDataSourceUrl}\" data-key=\"{selector.KeyPropertyName}\" data-text=\"{selector.TextPropertyName}\" data-items=\"{selector.ItemListPropertyName}\" data-filter=\"{selector.FilterParamName}\" data-max-result-count=\"{selector.MaxResultCount}\"";
        }
        // The label uses the DisplayAttribute name or the property name exactly as written,
        // without the localization that ABP's form applies.
        var label = $"<label for=\"{id}\">{Encode(property.GetCustomAttribute<System.ComponentModel.DataAnnotations.DisplayAttribute>()?.Name ?? property.Name)}</label>";
        if (items != null)
        {
            var options = string.Concat(items.Select(item => $"<option value=\"{Encode(item.Value)}\"{(string.Equals(item.Value, text, StringComparison.OrdinalIgnoreCase) ? " selected" : "")}>{Encode(item.Text)}</option>"));
            return $"<div class=\"form-group\">{label}<select id=\"{id}\" name=\"{name}\"{attributes}>{options}</select></div>";
        }
        var inputType = type == typeof(DateTime) ? "datetime-local\" step=\"1" : type == typeof(int) ? "number" : "text";
        if (property.GetCustomAttribute<ReadOnlyInputAttribute>() != null)
        {
            attributes += " readonly";
        }
        if (property.GetCustomAttribute<PlaceholderAttribute>() is { } placeholder)
        {
            attributes += $" placeholder=\"{Encode(placeholder.Value)}\"";
        }
        // Inputs get no form-control class and no validation message element, both of which ABP's
        // form renders.
        return $"<div class=\"form-group\">{label}<input type=\"{inputType}\" id=\"{id}\" name=\"{name}\" value=\"{Encode(text)}\"{attributes} /></div>";
    }
}
