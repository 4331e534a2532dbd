using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.Records.Dtos;

namespace Zalvotia.Ics.AccessControl.Records;

public interface IAccessRecordAppService : IApplicationService
{
    Task<AccessRecordDto> GetAsync(Guid id);

    /// <summary>
    /// The records that pass the filters, newest ClientTime first, one page of them.
    /// </summary>
    Task<PagedResultDto<AccessRecordDto>> GetListAsync(AccessRecordGetListInput input);

    Task<AccessRecordDto> CreateAsync(CreateUpdateAccessRecordDto input);

    Task<AccessRecordDto> UpdateAsync(Guid id, CreateUpdateAccessRecordDto input);
}
