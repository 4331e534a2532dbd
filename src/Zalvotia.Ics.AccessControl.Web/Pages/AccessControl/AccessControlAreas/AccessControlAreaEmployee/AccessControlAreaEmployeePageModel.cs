/*
 * Page model that shows an access control area by name, given the area id bound from the request.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlAreas;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlAreaEmployee;

public class AccessControlAreaEmployeePageModel : AccessControlPageModel
{
    private readonly IAccessControlAreaAppService AccessControlAreaAppService;
    /// <summary>
    /// HiddenInput keeps the id in posted forms, and SupportsGet lets it bind on GET requests as
    /// well.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid AreaId { get; set; }
    public string AreaName { get; set; }

    public AccessControlAreaEmployeePageModel(IAccessControlAreaAppService accessControlAreaAppService)
    {
        AccessControlAreaAppService = accessControlAreaAppService;
    }

    public virtual async Task OnGetAsync()
    {
        // Relies on AreaId already being bound when the handler runs, and copies only the returned
        // name onto the page.
        var dto = await AccessControlAreaAppService.GetAsync(AreaId);
        AreaName = dto.Name;
    }
}
