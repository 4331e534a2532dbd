// Stand-in for ABP's widget system (Volo.Abp.AspNetCore.Mvc.UI.Widgets, not served here): each rendered view
// component marked [Widget] puts its script and style files that exist on the page once, where the layout
// calls WidgetResources.Render.
using System.Reflection;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets;

[AttributeUsage(AttributeTargets.Class)]
public class WidgetAttribute : Attribute
{
    /// <summary>
    /// ScriptTypes and AutoInitialize are never read in this stub. In ABP, they add bundle
    /// contributors and initialize the widget on the client.
    /// </summary>
    public Type[] ScriptTypes { get; set; }
    public string[] ScriptFiles { get; set; }
    public string[] StyleFiles { get; set; }
    public bool AutoInitialize { get; set; }
}

public class WidgetViewComponentActivator : IViewComponentActivator
{
    public object Create(ViewComponentContext context)
    {
        var type = context.ViewComponentDescriptor.TypeInfo.AsType();
        var httpContext = context.ViewContext.HttpContext;
        if (type.GetCustomAttribute<WidgetAttribute>() is { } widget)
        {
            WidgetResources.Of(httpContext).Add(widget);
        }
        return ActivatorUtilities.CreateInstance(httpContext.RequestServices, type);
    }

    public void Release(ViewComponentContext context, object viewComponent) => (viewComponent as IDisposable)?.Dispose();
}

public class WidgetResources
{
    private readonly List<string> _styleFiles = new();
    private readonly List<string> _scriptFiles = new();

    public static WidgetResources Of(HttpContext httpContext) => (WidgetResources)(httpContext.Items[typeof(WidgetResources)] ??= new WidgetResources());

    public void Add(WidgetAttribute widget)
    {
        _styleFiles.AddRange((widget.StyleFiles ?? []).Except(_styleFiles));
        _scriptFiles.AddRange((widget.ScriptFiles ?? []).Except(_scriptFiles));
    }

    public static IHtmlContent Render(HttpContext httpContext)
    {
        var files = httpContext.RequestServices.GetRequiredService<IWebHostEnvironment>().WebRootFileProvider;
        var resources = Of(httpContext);
        var html = new HtmlContentBuilder();
        foreach (var file in resources._styleFiles.Where(file => files.GetFileInfo(file).Exists))
        {
            html.AppendHtml($"<link rel=\"stylesheet\" href=\"{file}\" />\n");
        }
        foreach (var file in resources._scriptFiles.Where(file => files.GetFileInfo(file).Exists))
        {
            html.AppendHtml($"<script src=\"{file}\"></script>\n");
        }
        return html;
    }
}
