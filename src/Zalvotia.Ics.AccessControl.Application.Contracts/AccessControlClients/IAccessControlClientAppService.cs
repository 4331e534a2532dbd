/*
 * Contract for gate terminals. AccessControlClientAppService implements it on top of the shared
 * get, create and update base, and the client controller calls it.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

/// <summary>
/// Gate terminals.
/// </summary>
public interface IAccessControlClientAppService : IApplicationService
{
    /// <summary>
    /// Throws KeyNotFoundException for an unknown id.
    /// </summary>
    Task<AccessControlClientDto> GetAsync(Guid id);

    /// <summary>
    /// Returns every terminal, ordered by Code.
    /// </summary>
    Task<List<AccessControlClientDto>> GetAllListAsync();

    /// <summary>
    /// The gate terminals of one area.
    /// </summary>
    Task<PagedResultDto<AccessControlClientDto>> GetListAsync(Guid areaId);

    Task<AccessControlClientDto> CreateAsync(CreateUpdateAccessControlClientDto input);

    Task<AccessControlClientDto> UpdateAsync(Guid id, CreateUpdateAccessControlClientDto input);
}
