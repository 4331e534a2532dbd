/*
 * HTTP read endpoints for access records and person records. [FromQuery] binds each property of
 * the input object from the query value of the same name, so filters and paging arrive as plain
 * query parameters.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Records.Dtos;

namespace Zalvotia.Ics.AccessControl.Records;

[ApiController]
[Route("api/ics/access-control/records/access-record")]
public class AccessRecordController(IAccessRecordAppService service) : ControllerBase
{
    [HttpGet]
    public Task<PagedResultDto<AccessRecordDto>> GetListAsync([FromQuery] AccessRecordGetListInput input) => service.GetListAsync(input);
}

[ApiController]
[Route("api/ics/access-control/records/person-record")]
public class AccessPersonRecordController(IAccessPersonRecordAppService service) : ControllerBase
{
    [HttpGet]
    public Task<PagedResultDto<AccessPersonRecordDto>> GetListAsync([FromQuery] AccessPersonRecordGetListInput input) => service.GetListAsync(input);
}
