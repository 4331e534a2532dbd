/*
 * Abstract base for client create and edit pages. On GET it first loads the current area's name
 * through the base class, then builds a dropdown of every area with a placeholder entry at its
 * head. ViewModel receives the posted form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient;

public abstract class AccessControlClientPageModel : AccessControlAreaPageModel
{
    public List<SelectListItem> Areas { get; set; }

    [BindProperty]
    public CreateEditAccessControlClientViewModel ViewModel { get; set; }

    public virtual async Task OnGetAsync()
    {
        // Sets AreaName from the bound AreaId before the area list is built.
        await base.InitAsync();
        var areas = await LazyServiceProvider.LazyGetRequiredService<IAccessControlAreaAppService>().GetAllListAsync();
        Areas = areas.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        // The placeholder is inserted at index 0 after projection so it comes first, and choosing
        // it posts Guid.Empty.
        Areas.Insert(0, new SelectListItem("[无]", Guid.Empty.ToString()));
    }
}
