/*
 * Registers the module's DbContext on SQLite and creates the database schema when the application
 * starts.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl;

[DependsOn(typeof(AccessControlApplicationContractsModule))]
public class AccessControlDomainModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Uses the connection string named AccessControl in configuration.
        context.Services.AddDbContext<AccessControlDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("AccessControl")));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // The schema is created at start when the database has none yet.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated does nothing when the database already has tables, so later entity changes
        // do not alter an existing schema. A scope is opened because the context is scoped.
        scope.ServiceProvider.GetRequiredService<AccessControlDbContext>().Database.EnsureCreated();
    }
}
