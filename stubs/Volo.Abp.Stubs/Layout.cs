// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Layout (not served here): the views inject it and call nothing.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout;

public interface IPageLayout
{
}

public class PageLayout : IPageLayout, IScopedDependency
{
}
