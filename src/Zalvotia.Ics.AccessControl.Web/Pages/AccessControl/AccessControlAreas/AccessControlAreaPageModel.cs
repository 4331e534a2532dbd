/*
 * Base page model for pages scoped to one access control area. AreaId binds from the request, and
 * InitAsync fetches that area and stores its name; derived pages must call InitAsync themselves.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas;

public class AccessControlAreaPageModel : AccessControlPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid AreaId { get; set; }
    public string AreaName { get; set; }

    public virtual async Task InitAsync()
    {
        // The area service is resolved lazily rather than injected, so derived pages need no
        // constructor.
        var dto = await LazyServiceProvider.LazyGetRequiredService<IAccessControlAreaAppService>().GetAsync(AreaId);
        AreaName = dto.Name;
    }
}
