/*
 * Area service. It adds an unpaged list and a filtered, paged list to the shared get, create and
 * update.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

public class AccessControlAreaAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper)
    : AccessControlAppService<AccessControlArea, AccessControlAreaDto, CreateUpdateAccessControlAreaDto>(dbContext, objectMapper), IAccessControlAreaAppService
{
    public async Task<List<AccessControlAreaDto>> GetAllListAsync()
    {
        return MapList(await DbContext.AccessControlAreas.OrderBy(x => x.Index).ToListAsync());
    }

    public async Task<PagedResultDto<AccessControlAreaDto>> GetListAsync(string filter, int skipCount = 0, int maxResultCount = 10)
    {
        // A null or empty filter keeps every area; otherwise the area name must contain the
        // filter.
        var query = DbContext.AccessControlAreas.Where(x => string.IsNullOrEmpty(filter) || x.Name.Contains(filter));
        var items = await query.OrderBy(x => x.Index).Skip(skipCount).Take(maxResultCount).ToListAsync();
        // The count runs on the unpaged query. With 25 matches, skipCount 20 and maxResultCount 10
        // give 5 items and a TotalCount of 25.
        return new PagedResultDto<AccessControlAreaDto>(await query.CountAsync(), MapList(items));
    }
}
