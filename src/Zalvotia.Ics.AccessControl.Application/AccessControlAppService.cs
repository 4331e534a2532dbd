/*
 * Shared base of the app services. Each subclass fixes its entity and DTO types and adds its own
 * list queries, reusing MapList. Lookups by id throw instead of returning null, and each write is
 * saved at once.
 */
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Zalvotia.Ics.AccessControl;

/// <summary>
/// Get, create and update of one entity type over the DbContext, mapped through the object mapper.
/// </summary>
public abstract class AccessControlAppService<TEntity, TEntityDto, TCreateUpdateDto>(AccessControlDbContext dbContext, IObjectMapper objectMapper)
    : ITransientDependency where TEntity : class
{
    protected AccessControlDbContext DbContext => dbContext;
    protected IObjectMapper ObjectMapper => objectMapper;

    public virtual async Task<TEntityDto> GetAsync(Guid id)
    {
        return ObjectMapper.Map<TEntity, TEntityDto>(await FindAsync(id));
    }

    public virtual async Task<TEntityDto> CreateAsync(TCreateUpdateDto input)
    {
        var entity = ObjectMapper.Map<TCreateUpdateDto, TEntity>(input);
        DbContext.Add(entity);
        await DbContext.SaveChangesAsync();
        // Mapping after the save returns the entity as stored, including its key.
        return ObjectMapper.Map<TEntity, TEntityDto>(entity);
    }

    public virtual async Task<TEntityDto> UpdateAsync(Guid id, TCreateUpdateDto input)
    {
        // Maps the input onto the tracked entity found by id, so SaveChangesAsync writes only the
        // properties that changed.
        var entity = ObjectMapper.Map(input, await FindAsync(id));
        await DbContext.SaveChangesAsync();
        return ObjectMapper.Map<TEntity, TEntityDto>(entity);
    }

    protected List<TEntityDto> MapList(IEnumerable<TEntity> entities) => entities.Select(ObjectMapper.Map<TEntity, TEntityDto>).ToList();

    private async Task<TEntity> FindAsync(Guid id)
    {
        // FindAsync looks up by primary key, so TEntity needs a single Guid key; a miss throws
        // KeyNotFoundException naming the type and the id.
        return await DbContext.FindAsync<TEntity>(id) ?? throw new KeyNotFoundException($"{typeof(TEntity).Name} {id} was not found.");
    }
}
