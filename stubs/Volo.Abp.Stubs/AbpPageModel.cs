// Stand-in for ABP's AbpPageModel (Volo.Abp.AspNetCore.Mvc, not served here).
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IAbpLazyServiceProvider LazyServiceProvider => HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();

    protected Type LocalizationResourceType { get; set; }

    /// <summary>
    /// Kept for the pages that name it; the Mapster mapper needs no per-module profile.
    /// </summary>
    protected Type ObjectMapperContext { get; set; }

    protected IStringLocalizer L => LazyServiceProvider.LazyGetRequiredService<IStringLocalizerFactory>().Create(LocalizationResourceType);

    protected IObjectMapper ObjectMapper => LazyServiceProvider.LazyGetRequiredService<IObjectMapper>();

    /// <summary>
    /// The answer of a modal's successful post: the dialog closes on it.
    /// </summary>
    protected NoContentResult NoContent() => new();
}
