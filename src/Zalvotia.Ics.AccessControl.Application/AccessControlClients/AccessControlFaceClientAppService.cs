/*
 * Lists an area's face terminals ordered by name and labels each with the name of its bound
 * terminal from the face module.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.Face.Clients;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

public class AccessControlFaceClientAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper, IFaceClientAppService faceClientAppService)
    : AccessControlAppService<AccessControlFaceClient, AccessControlFaceClientDto, CreateUpdateAccessControlFaceClientDto>(dbContext, objectMapper), IAccessControlFaceClientAppService
{
    public async Task<PagedResultDto<AccessControlFaceClientDto>> GetListAsync(Guid areaId)
    {
        // All face terminals are fetched once and then searched in memory for each item, rather
        // than queried one by one.
        var faces = await faceClientAppService.GetAllListAsync();
        var items = MapList(await DbContext.AccessControlFaceClients.Where(x => x.AreaId == areaId).OrderBy(x => x.Name).ToListAsync());
        // FaceName stays null when no face terminal has the item's FaceId.
        items.ForEach(item => item.FaceName = faces.FirstOrDefault(face => face.Id == item.FaceId)?.Name);
        return new PagedResultDto<AccessControlFaceClientDto>(items.Count, items);
    }
}
