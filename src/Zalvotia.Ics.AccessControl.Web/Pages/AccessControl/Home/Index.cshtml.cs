using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Home;

/// <summary>
/// HomeMode picks the view's widget: 1 people-and-car, any other value big.
/// </summary>
public partial class IndexModel : AccessControlPageModel
{
    
}
