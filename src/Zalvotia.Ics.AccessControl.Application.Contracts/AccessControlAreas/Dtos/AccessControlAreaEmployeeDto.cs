using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

/// <summary>
/// One employee granted an area, with the employee's code, name, department and type names.
/// </summary>
public class AccessControlAreaEmployeeDto : EntityDto<Guid>
{
    public Guid AreaId { get; set; }
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; }
    public string EmployeeName { get; set; }
    public string DepartmentName { get; set; }
    public string TypeName { get; set; }
}
