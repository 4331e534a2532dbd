/*
 * A person pass as the person record list returns it. It is first mapped from AccessPersonRecord.
 * Then EmployeeName, DepartmentName, TypeName and IsEdu are overwritten from the employee list,
 * and AreaName from the area table. These become null or false when no employee or area matches.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos;

public class AccessPersonRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public DateTime RecordTime { get; set; }
    public string FaceImageUrl { get; set; }
    public string CardNo { get; set; }
    public string DeviceNo { get; set; }
    public Guid AreaId { get; set; }
    public string AreaName { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; }
    public string EmployeeName { get; set; }
    public string DepartmentName { get; set; }
    public string TypeName { get; set; }
    public bool IsEdu { get; set; }
}
