using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.Records.Dtos;

namespace Zalvotia.Ics.AccessControl.Records;

/// <summary>
/// Person records are written by the face devices; the module only lists them.
/// </summary>
public interface IAccessPersonRecordAppService : IApplicationService
{
    /// <summary>
    /// The records that pass the filters, newest RecordTime first, one page of them.
    /// </summary>
    Task<PagedResultDto<AccessPersonRecordDto>> GetListAsync(AccessPersonRecordGetListInput input);
}
