/*
 * A face terminal of an area as the face client service returns it. FaceId points to a terminal of
 * the face module; area lists fill FaceName from it and leave FaceName null when no terminal
 * matches.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

public class AccessControlFaceClientDto : EntityDto<Guid>
{
    public Guid AreaId { get; set; }
    public string AreaName { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public Guid FaceId { get; set; }
    /// <summary>
    /// The name of the bound face terminal.
    /// </summary>
    public string FaceName { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
    public string Remark { get; set; }
}
