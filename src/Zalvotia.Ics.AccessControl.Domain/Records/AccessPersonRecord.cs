using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records;

/// <summary>
/// A face device's record of a person passing; the devices write these rows.
/// </summary>
public class AccessPersonRecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public DateTime RecordTime { get; set; }
    public string FaceImageUrl { get; set; }
    public string CardNo { get; set; }
    public string DeviceNo { get; set; }
    public Guid AreaId { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; }
}
