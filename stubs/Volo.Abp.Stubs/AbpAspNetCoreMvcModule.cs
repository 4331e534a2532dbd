// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc module and base classes (not served here): MVC with view
// localization, the widget-aware view component activator, and AbpViewComponent.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpAspNetCoreMvcModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddLocalization();
        context.Services.AddMvc().AddViewLocalization().AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcModule).Assembly);
        context.Services.AddSingleton<IViewComponentActivator, WidgetViewComponentActivator>();
    }
}

public abstract class AbpViewComponent : ViewComponent
{
}

public static class AbpMvcBuilderExtensions
{
    /// <summary>
    /// Each module hands its own assembly (controllers, pages, views) to MVC once.
    /// </summary>
    public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
    {
        if (builder.PartManager.ApplicationParts.All(part => part.Name != assembly.GetName().Name))
        {
            builder.AddApplicationPart(assembly);
        }
        return builder;
    }
}
