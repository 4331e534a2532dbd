using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Home3
{
    public class IndexModel : PageModel
    {
        public async Task OnGetAsync()
        {
            // Nothing to load here; the page only renders the overview widget.
            await Task.CompletedTask;
        }
    }
}
