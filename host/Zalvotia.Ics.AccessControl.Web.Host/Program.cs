/*
 * Starts the web host. ABP builds the module graph rooted at AccessControlWebHostModule and then
 * initializes it. The request pipeline serves static files, routes, and authenticates and
 * authorizes before reaching Razor pages and API controllers. The host module adds cookie
 * authentication, whose challenge sends users to the login page.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AccessControl;
using Zalvotia.Ics.AccessControl.Web;

var builder = WebApplication.CreateBuilder(args);
// The modules' scripts and styles are served from their projects in every environment.
builder.WebHost.UseStaticWebAssets();
var abpApplication = await builder.Services.AddApplicationAsync<AccessControlWebHostModule>();
var app = builder.Build();
// Runs each module's initialization, including the domain module's schema creation, before the
// first request is served.
await abpApplication.InitializeAsync(app.Services);
app.UseStaticFiles();
app.UseRouting();
// Authentication must run before authorization so the cookie's user is known when access is
// checked.
app.UseAuthentication();
app.UseAuthorization();
app.MapRazorPages();
app.MapControllers();
app.Run();

[DependsOn(typeof(AccessControlWebModule), typeof(AccessControlHttpApiModule), typeof(AccessControlApplicationModule))]
public class AccessControlWebHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The sign-in stand-in: a cookie from Pages/Account/Login.
        context.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie(options => options.LoginPath = "/Account/Login");
    }
}

public partial class Program
{
}
