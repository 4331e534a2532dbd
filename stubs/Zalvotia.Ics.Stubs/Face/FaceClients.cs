// Stand-in for the sibling module Zalvotia.Ics.Face (not served here): the face terminals of configuration
// "Face:Clients". A terminal counts as bound while an access-control face terminal names it as its FaceId;
// those rows are read from the access-control database, so the rule holds after a restart.
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.AccessControl;
using Zalvotia.Ics.Face.Clients.Dtos;

namespace Zalvotia.Ics.Face.Clients;

public interface IFaceClientAppService : IApplicationService
{
    Task<List<FaceClientDto>> GetAllListAsync();

    /// <summary>
    /// The face terminals that no access-control face terminal has bound, plus the one that the
    /// access-control face terminal id itself has bound.
    /// </summary>
    Task<ListResultDto<FaceClientDto>> GetUnbindListAsync(Guid? id);
}

public class FaceClientAppService(IConfiguration configuration, AccessControlDbContext dbContext) : IFaceClientAppService, ITransientDependency
{
    public Task<List<FaceClientDto>> GetAllListAsync()
    {
        return Task.FromResult(configuration.GetSection("Face:Clients").Get<List<FaceClientDto>>() ?? new());
    }

    public async Task<ListResultDto<FaceClientDto>> GetUnbindListAsync(Guid? id)
    {
        var bound = await dbContext.AccessControlFaceClients.Where(x => x.Id != id).Select(x => x.FaceId).ToListAsync();
        return new ListResultDto<FaceClientDto>((await GetAllListAsync()).Where(x => !bound.Contains(x.Id)).ToList());
    }
}
