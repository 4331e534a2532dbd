/*
 * Contract for current records. AccessCurrentRecordAppService takes all three methods from the
 * shared base, so GetAsync and UpdateAsync throw KeyNotFoundException for an unknown id.
 */
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.Records.Dtos;

namespace Zalvotia.Ics.AccessControl.Records;

public interface IAccessCurrentRecordAppService : IApplicationService
{
    Task<AccessCurrentRecordDto> GetAsync(Guid id);

    Task<AccessCurrentRecordDto> CreateAsync(CreateUpdateAccessCurrentRecordDto input);

    Task<AccessCurrentRecordDto> UpdateAsync(Guid id, CreateUpdateAccessCurrentRecordDto input);
}
