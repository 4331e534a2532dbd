// Stand-in for the sibling module Zalvotia.Ics.Face (not served here).
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Face.Clients.Dtos;

public class FaceClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
