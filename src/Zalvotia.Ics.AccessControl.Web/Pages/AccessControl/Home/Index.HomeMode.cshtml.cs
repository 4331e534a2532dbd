/*
 * Each GET reads the HomeMode setting and falls back to 0 when none is set. The view shows 0, like
 * any value other than 1, as the big widget.
 */
using System.Threading.Tasks;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Home;

public partial class IndexModel : AccessControlPageModel
{
    public int HomeMode { get; set; }
    private readonly ISettingProvider _settingProvider;

    public IndexModel(ISettingProvider settingProvider)
    {
        _settingProvider = settingProvider;
    }
    public virtual async Task OnGetAsync()
    {
        HomeMode = await _settingProvider.GetAsync("Ics.AccessControl.HomeMode", 0);
    }
}
