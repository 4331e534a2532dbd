// Stand-in for the sibling module Zalvotia.Ics.OrganizationUnit (not served here).
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.OrganizationUnit.Employees.Dtos;

public class EmployeeTypeDto : EntityDto<Guid>
{
    public string Name { get; set; }
}

public class EmployeeDto : EntityDto<Guid>
{
    public string Code { get; set; }
    public string Name { get; set; }
    public Guid DepartmentId { get; set; }
    public string DepartmentName { get; set; }
    public Guid TypeId { get; set; }
    public string TypeName { get; set; }
    public bool IsEdu { get; set; }
}
