/*
 * Face terminal fields taken on create and update. FaceId is not checked when saving, and area
 * lists resolve it to a name.
 */
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

public class CreateUpdateAccessControlFaceClientDto
{
    public Guid AreaId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public Guid FaceId { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
    public string Remark { get; set; }
}
