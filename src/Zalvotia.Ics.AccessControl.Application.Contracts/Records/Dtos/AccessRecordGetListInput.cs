using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos;

/// <summary>
/// The access-record page's filters; each one left empty filters nothing.
/// </summary>
public class AccessRecordGetListInput
{
    public DateTime? FilterStartTime { get; set; }
    public DateTime? FilterEndTime { get; set; }
    public string EmployeeName { get; set; }
    /// <summary>
    /// A gate terminal's Code, matched against the record's ClientNo.
    /// </summary>
    public string FilterClientId { get; set; }
    public Guid? FilterEmployeeTypeId { get; set; }
    public Guid? FilterDepartmentId { get; set; }
    public string BrushNo { get; set; }
    public Guid? FilterAreaId { get; set; }
    public AccessControlMemberType? MemberType { get; set; }
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; } = 10;
}
