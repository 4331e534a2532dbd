// Stand-in for ABP's Volo.Abp.Settings (not served here): a setting is read from configuration "Settings:<name>".
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

public interface ISettingProvider
{
    Task<T> GetAsync<T>(string name, T defaultValue);
}

public class ConfigurationSettingProvider(IConfiguration configuration) : ISettingProvider, ITransientDependency
{
    public Task<T> GetAsync<T>(string name, T defaultValue)
    {
        return Task.FromResult(configuration.GetValue("Settings:" + name, defaultValue));
    }
}
