using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

public interface IAccessControlAreaAppService : IApplicationService
{
    Task<AccessControlAreaDto> GetAsync(Guid id);

    /// <summary>
    /// Every area, ordered by Index.
    /// </summary>
    Task<List<AccessControlAreaDto>> GetAllListAsync();

    /// <summary>
    /// The areas whose name contains filter (empty: all), ordered by Index, one page of them.
    /// </summary>
    Task<PagedResultDto<AccessControlAreaDto>> GetListAsync(string filter, int skipCount = 0, int maxResultCount = 10);

    Task<AccessControlAreaDto> CreateAsync(CreateUpdateAccessControlAreaDto input);

    Task<AccessControlAreaDto> UpdateAsync(Guid id, CreateUpdateAccessControlAreaDto input);
}
