using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Home3
{
    public partial class IndexModel : PageModel
    {
    }
}
