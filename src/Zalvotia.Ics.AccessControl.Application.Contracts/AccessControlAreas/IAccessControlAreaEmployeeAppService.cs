using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

public interface IAccessControlAreaEmployeeAppService : IApplicationService
{
    /// <summary>
    /// The employees granted the area; a null or empty department or type and an empty query filter nothing,
    /// the query matches the employee's code or name.
    /// </summary>
    Task<PagedResultDto<AccessControlAreaEmployeeDto>> GetListAsync(Guid areaId, Guid? departmentId, Guid? typeId, string queryString);

    Task<AccessControlAreaEmployeeDto> CreateAsync(CreateUpdateAccessControlAreaEmployeeDto input);
}
