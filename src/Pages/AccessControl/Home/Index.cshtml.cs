using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Web.Security;
using Zalvotia.Ics.AccessControl.Application.Contracts;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Home;

/// <summary>
/// Inherited HomeMode picks the view's widget: 1 people-and-car, any other value big.
/// </summary>
public class IndexModel : AccessControlHomeModelBase
{
    
}
