// Stand-in for ABP's Volo.Abp.ObjectMapping (not served here); the mapping is Mapster's.
using Mapster;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.ObjectMapping;

public interface IObjectMapper
{
    TDestination Map<TSource, TDestination>(TSource source);

    TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
}

public class MapsterObjectMapper : IObjectMapper, ISingletonDependency
{
    /// <summary>
    /// Maps by Mapster name matching, whereas ABP's mapper first looks for a registered
    /// type-specific mapper.
    /// </summary>
    public TDestination Map<TSource, TDestination>(TSource source) => source.Adapt<TSource, TDestination>();

    public TDestination Map<TSource, TDestination>(TSource source, TDestination destination) => source.Adapt(destination);
}
