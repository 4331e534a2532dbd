/*
 * HTTP read endpoints that list the gate terminals and the face terminals of one area, given as
 * the areaId query value.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

[ApiController]
[Route("api/ics/access-control/clients/client")]
public class AccessControlClientController(IAccessControlClientAppService service) : ControllerBase
{
    [HttpGet]
    public Task<PagedResultDto<AccessControlClientDto>> GetListAsync(Guid areaId) => service.GetListAsync(areaId);
}

[ApiController]
[Route("api/ics/access-control/clients/face-client")]
public class AccessControlFaceClientController(IAccessControlFaceClientAppService service) : ControllerBase
{
    /// <summary>
    /// Each face terminal row carries the name of its face module terminal in FaceName.
    /// </summary>
    [HttpGet]
    public Task<PagedResultDto<AccessControlFaceClientDto>> GetListAsync(Guid areaId) => service.GetListAsync(areaId);
}
