/*
 * Abstract base for face client create and edit pages. InitAsync loads the area name through the
 * base class and fills an area dropdown with every area. It also fills FaceList with the face
 * clients the face service returns as unbound, and the view model's FaceId selector reads that
 * list by name. Unlike the plain client page, the area list has no placeholder entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.Enum;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.Face.Clients;
using Zalvotia.Ics.Face.Clients.Dtos;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlFaceClient.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlFaceClient;

public abstract class AccessControlFaceClientPageModel : AccessControlAreaPageModel
{
    public List<SelectListItem> Areas { get; set; }
    public List<SelectListItem> FaceList { get; set; }

    [BindProperty]
    public CreateEditAccessControlFaceClientViewModel ViewModel { get; set; }

    /// <summary>
    /// This overloads the base parameterless InitAsync rather than overriding it. id may be null
    /// and is passed on unchanged.
    /// </summary>
    public async Task InitAsync(Guid? id)
    {
        await base.InitAsync();
        var areas = await LazyServiceProvider.LazyGetRequiredService<IAccessControlAreaAppService>().GetAllListAsync();
        Areas = areas.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        // Which face clients count as unbound, and how id affects that, is decided by
        // GetUnbindListAsync.
        var faceClients = await LazyServiceProvider.LazyGetRequiredService<IFaceClientAppService>().GetUnbindListAsync(id);
        // The property name FaceList must match the SelectItems key on the view model's FaceId.
        FaceList = faceClients.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
    }
}
