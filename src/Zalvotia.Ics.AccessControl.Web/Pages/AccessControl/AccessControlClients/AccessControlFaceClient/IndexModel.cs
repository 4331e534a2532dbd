/*
 * Page model of the face-terminal list page. Its GET only runs the base model's InitAsync with no
 * argument, and the page requires an authenticated user.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlFaceClient;

[Authorize]
public class IndexModel : AccessControlFaceClientPageModel
{
    public virtual async Task OnGetAsync()
    {
        await InitAsync();
    }
}
