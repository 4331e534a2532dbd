using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

/// <summary>
/// Face terminals of an area, each bound to one face terminal of the Face module.
/// </summary>
public interface IAccessControlFaceClientAppService : IApplicationService
{
    Task<AccessControlFaceClientDto> GetAsync(Guid id);

    /// <summary>
    /// The face terminals of one area.
    /// </summary>
    Task<PagedResultDto<AccessControlFaceClientDto>> GetListAsync(Guid areaId);

    Task<AccessControlFaceClientDto> CreateAsync(CreateUpdateAccessControlFaceClientDto input);

    Task<AccessControlFaceClientDto> UpdateAsync(Guid id, CreateUpdateAccessControlFaceClientDto input);
}
