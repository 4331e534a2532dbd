// Stand-in for the sibling module Zalvotia.Ics.Theme (not served here): plain layouts under Themes/Ics/Layouts.
using Volo.Abp.AspNetCore.Mvc.UI.Theming;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Theme;

public class IcsTheme : ITheme, ITransientDependency
{
    public string GetLayout(string name, bool fallbackToDefault = true) => $"~/Themes/Ics/Layouts/{name}.cshtml";
}
