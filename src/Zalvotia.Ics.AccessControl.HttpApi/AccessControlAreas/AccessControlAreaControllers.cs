/*
 * HTTP read endpoints for areas and for area grants; each passes the query values straight to its
 * app service.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

[ApiController]
[Route("api/ics/access-control/areas/area")]
public class AccessControlAreaController(IAccessControlAreaAppService service) : ControllerBase
{
    /// <summary>
    /// skipCount and maxResultCount default to 0 and 10 when they are absent from the query string.
    /// </summary>
    [HttpGet]
    public Task<PagedResultDto<AccessControlAreaDto>> GetListAsync(string filter, int skipCount = 0, int maxResultCount = 10) => service.GetListAsync(filter, skipCount, maxResultCount);

    /// <summary>
    /// An unknown id surfaces the base service's KeyNotFoundException.
    /// </summary>
    [HttpGet("{id}")]
    public Task<AccessControlAreaDto> GetAsync(Guid id) => service.GetAsync(id);
}

[ApiController]
[Route("api/ics/access-control/areas/area-employee")]
public class AccessControlAreaEmployeeController(IAccessControlAreaEmployeeAppService service) : ControllerBase
{
    /// <summary>
    /// The filters come from the query string; departmentId and typeId may be omitted.
    /// </summary>
    [HttpGet]
    public Task<PagedResultDto<AccessControlAreaEmployeeDto>> GetListAsync(Guid areaId, Guid? departmentId, Guid? typeId, string queryString) => service.GetListAsync(areaId, departmentId, typeId, queryString);
}
