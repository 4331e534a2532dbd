// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Theming (not served here): the current theme is the one ITheme
// that a theme module registers.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming;

public interface ITheme
{
    string GetLayout(string name, bool fallbackToDefault = true);
}

public interface IThemeManager
{
    ITheme CurrentTheme { get; }
}

public class ThemeManager(IServiceProvider serviceProvider) : IThemeManager, ITransientDependency
{
    public ITheme CurrentTheme => serviceProvider.GetRequiredService<ITheme>();
}
