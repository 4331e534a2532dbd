// Stand-in module for the sibling Ics modules (OrganizationUnit, Face, Dashboard, Theme), which are not
// served here; their data comes from the host's configuration.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AccessControl;

namespace Zalvotia.Ics;

[DependsOn(typeof(AbpAspNetCoreMvcModule), typeof(AccessControlDomainModule))]
public class IcsStubsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMvc().AddApplicationPartIfNotExists(typeof(IcsStubsModule).Assembly);
    }
}
