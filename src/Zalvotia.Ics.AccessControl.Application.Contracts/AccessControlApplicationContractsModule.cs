/*
 * Empty ABP module that the domain, HTTP API and web modules depend on.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl;

public class AccessControlApplicationContractsModule : AbpModule
{
}
