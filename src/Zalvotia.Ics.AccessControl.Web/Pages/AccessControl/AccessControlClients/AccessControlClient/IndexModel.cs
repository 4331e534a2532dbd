/*
 * Page model of the gate-terminal list page. It adds nothing to its base page model and requires
 * an authenticated user.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient;

[Authorize]
public class IndexModel : AccessControlClientPageModel
{
    public IndexModel()
    {
    }
}
