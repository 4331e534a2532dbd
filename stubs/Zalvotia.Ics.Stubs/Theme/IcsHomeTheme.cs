// Stand-in for the sibling module Zalvotia.Ics.Theme (not served here): the home layouts.
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.Theme.Home;

public enum IcsHomeTheme
{
    Default,
    Hexa
}

public static class IcsHomeThemeExtensions
{
    public static string GetIcsThemeHomeLayout(this ITheme theme, IcsHomeTheme homeTheme) => theme.GetLayout("Home" + homeTheme);
}
