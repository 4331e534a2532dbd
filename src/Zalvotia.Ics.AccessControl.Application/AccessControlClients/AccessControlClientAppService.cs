/*
 * Gate terminal service. It adds two terminal lists, both ordered by Code, to the shared get,
 * create and update.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

public class AccessControlClientAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper)
    : AccessControlAppService<AccessControlClient, AccessControlClientDto, CreateUpdateAccessControlClientDto>(dbContext, objectMapper), IAccessControlClientAppService
{
    public async Task<List<AccessControlClientDto>> GetAllListAsync()
    {
        return MapList(await DbContext.AccessControlClients.OrderBy(x => x.Code).ToListAsync());
    }

    public async Task<PagedResultDto<AccessControlClientDto>> GetListAsync(Guid areaId)
    {
        // Returns the terminals of one area only; an area with none gives an empty list.
        var items = MapList(await DbContext.AccessControlClients.Where(x => x.AreaId == areaId).OrderBy(x => x.Code).ToListAsync());
        // The list is not paged, so TotalCount equals the number of items returned.
        return new PagedResultDto<AccessControlClientDto>(items.Count, items);
    }
}
