// Stand-in for the sibling module Zalvotia.Ics.Face (not served here): the face groups of configuration
// "Face:Groups", served at api/ics/face/groups/group for FaceGroupSelectorAttribute.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Face.Groups;

public class FaceGroupDto : EntityDto<Guid>
{
    public string Name { get; set; }
}

[ApiController]
[Route("api/ics/face/groups/group")]
public class FaceGroupController(IConfiguration configuration) : ControllerBase
{
    private List<FaceGroupDto> Groups => configuration.GetSection("Face:Groups").Get<List<FaceGroupDto>>() ?? new();

    [HttpGet]
    public PagedResultDto<FaceGroupDto> GetList(string filter, int skipCount = 0, int maxResultCount = 10)
    {
        var groups = Groups.Where(g => string.IsNullOrEmpty(filter) || g.Name.Contains(filter)).ToList();
        return new PagedResultDto<FaceGroupDto>(groups.Count, groups.Skip(skipCount).Take(maxResultCount).ToList());
    }

    [HttpGet("{id}")]
    public ActionResult<FaceGroupDto> Get(Guid id)
    {
        return Groups.FirstOrDefault(g => g.Id == id) is { } group ? group : NotFound();
    }
}
