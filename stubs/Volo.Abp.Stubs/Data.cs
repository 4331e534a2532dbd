// Stand-in for ABP's Volo.Abp.Data (not served here): only the marker the dashboard components take.
namespace Volo.Abp.Data;

public interface IHasExtraProperties
{
}
