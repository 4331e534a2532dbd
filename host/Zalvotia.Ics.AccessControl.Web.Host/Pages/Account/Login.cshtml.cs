// Sign-in stand-in: a plain cookie sign-in by user name, with no password and no user store.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.AccessControl.Web.Host.Pages.Account;

public class LoginModel : PageModel
{
    [BindProperty]
    public string UserName { get; set; }

    [BindProperty(SupportsGet = true)]
    public string ReturnUrl { get; set; }

    public async Task<IActionResult> OnPostAsync()
    {
        // A blank name re-renders the page with the field error, and no cookie is set.
        if (string.IsNullOrWhiteSpace(UserName))
        {
            ModelState.AddModelError(nameof(UserName), "Enter a user name.");
            return Page();
        }
        // The name is the only claim; tagging the identity with the cookie scheme makes it count
        // as authenticated.
        var identity = new ClaimsIdentity([new Claim(ClaimTypes.Name, UserName)], CookieAuthenticationDefaults.AuthenticationScheme);
        await HttpContext.SignInAsync(new ClaimsPrincipal(identity));
        // A missing or non-local ReturnUrl sends the user to the site root instead.
        return LocalRedirect(Url.IsLocalUrl(ReturnUrl) ? ReturnUrl : "/");
    }
}
