/*
 * Page model with no data or handlers, open only to signed-in users.
 */
using Microsoft.AspNetCore.Authorization;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Reports.VehicleReport;

[Authorize]
public class IndexModel : AccessControlPageModel
{
    public IndexModel()
    {
    }
}
