/*
 * Base for this module's page models. It sets the localization resource that L uses and makes this
 * web module the object mapper context.
 */
using Zalvotia.Ics.AccessControl.Localization;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.AccessControl.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class AccessControlPageModel : AbpPageModel
{
    protected AccessControlPageModel()
    {
        LocalizationResourceType = typeof(AccessControlResource);
        ObjectMapperContext = typeof(AccessControlWebModule);
    }
}
