/*
 * Lists who may enter an area. It joins the area's grants with employees from the OrganizationUnit
 * module, which supply each employee's code, name, department and type.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Zalvotia.Ics.OrganizationUnit.Employees;

namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

public class AccessControlAreaEmployeeAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper, IEmployeeAppService employeeAppService)
    : AccessControlAppService<AccessControlAreaEmployee, AccessControlAreaEmployeeDto, CreateUpdateAccessControlAreaEmployeeDto>(dbContext, objectMapper), IAccessControlAreaEmployeeAppService
{
    public async Task<PagedResultDto<AccessControlAreaEmployeeDto>> GetListAsync(Guid areaId, Guid? departmentId, Guid? typeId, string queryString)
    {
        // The OrganizationUnit module applies the employee filters; the area keeps those it grants.
        var employees = (await employeeAppService.GetListAsync(departmentId, typeId, queryString)).Items;
        var grants = await DbContext.AccessControlAreaEmployees.Where(x => x.AreaId == areaId).ToListAsync();
        // This is an inner join: a grant is listed only when its employee is among those returned,
        // so filtered-out or unknown employees drop out. Two grants for one employee give two
        // rows. Id is the grant's, not the employee's.
        var items = grants.Join(employees, grant => grant.EmployeeId, employee => employee.Id, (grant, employee) => new AccessControlAreaEmployeeDto
        {
            Id = grant.Id,
            AreaId = grant.AreaId,
            EmployeeId = employee.Id,
            EmployeeCode = employee.Code,
            EmployeeName = employee.Name,
            DepartmentName = employee.DepartmentName,
            TypeName = employee.TypeName
        }).ToList();
        // There is no paging, so TotalCount is the number of joined rows.
        return new PagedResultDto<AccessControlAreaEmployeeDto>(items.Count, items);
    }
}
