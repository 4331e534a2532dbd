/*
 * Each GET loads every access-control area, ordered by Index, into AreaList for the view. The page
 * requires an authenticated user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Home3;

[Authorize]
public partial class IndexModel : PageModel
{
    /// <summary>
    /// A public field rather than a property; it stays null until OnGet has run.
    /// </summary>
    public List<AccessControlAreaDto> AreaList;
    private readonly IAccessControlAreaAppService _areaService;

    public IndexModel(IAccessControlAreaAppService areaService)
    {
        _areaService = areaService;
    }

    public async Task OnGet()
    {
        AreaList = await _areaService.GetAllListAsync();
    }
}
