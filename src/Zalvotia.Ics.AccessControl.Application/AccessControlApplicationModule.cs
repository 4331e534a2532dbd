/*
 * Application layer module, built on the domain module and IcsStubsModule.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl;

[DependsOn(typeof(AccessControlDomainModule), typeof(IcsStubsModule))]
public class AccessControlApplicationModule : AbpModule
{
}
