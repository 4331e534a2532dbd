using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

/// <summary>
/// A face terminal of an area, bound to the Face module's terminal FaceId.
/// </summary>
public class AccessControlFaceClient
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public Guid FaceId { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
    public string Remark { get; set; }
}
