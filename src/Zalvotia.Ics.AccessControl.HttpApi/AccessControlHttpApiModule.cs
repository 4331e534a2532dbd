/*
 * Adds this assembly's controllers to MVC and serializes enums by name, so Direction is sent and
 * read as "In" or "Out" rather than 0 or 1.
 */
using System.Text.Json.Serialization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AccessControl;

[DependsOn(typeof(AccessControlApplicationContractsModule))]
public class AccessControlHttpApiModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMvc().AddApplicationPartIfNotExists(typeof(AccessControlHttpApiModule).Assembly)
            .AddJsonOptions(options => options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()));
    }
}
