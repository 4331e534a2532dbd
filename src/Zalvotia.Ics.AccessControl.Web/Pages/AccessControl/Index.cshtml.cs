/*
 * Serves the access control index page; its GET handler does nothing.
 */
using Zalvotia.Ics.AccessControl.Localization;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl
{
    public class IndexModel : AccessControlPageModel
    {
        public void OnGet()
        {

        }
    }
}
