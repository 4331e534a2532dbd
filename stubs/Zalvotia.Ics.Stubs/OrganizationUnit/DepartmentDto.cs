// Stand-in for the sibling module Zalvotia.Ics.OrganizationUnit (not served here).
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.OrganizationUnit.Departments.Dtos;

public class DepartmentDto : EntityDto<Guid>
{
    public string Name { get; set; }
}
