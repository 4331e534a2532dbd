// Stand-in for the sibling module Zalvotia.Ics.OrganizationUnit (not served here): the employee types and
// employees of configuration "OrganizationUnit:EmployeeTypes" and "OrganizationUnit:Employees", and the
// employee list at api/ics/organization-unit/employees/employee.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.OrganizationUnit.Departments;
using Zalvotia.Ics.OrganizationUnit.Employees.Dtos;

namespace Zalvotia.Ics.OrganizationUnit.Employees;

public interface IEmployeeTypeAppService : IApplicationService
{
    Task<List<EmployeeTypeDto>> GetAllListAsync();
}

public interface IEmployeeAppService : IApplicationService
{
    /// <summary>
    /// The employees, with their department and type names; a null or empty department or type and an empty
    /// query filter nothing, the query matches the code or the name.
    /// </summary>
    Task<PagedResultDto<EmployeeDto>> GetListAsync(Guid? departmentId, Guid? typeId, string queryString);
}

public class EmployeeTypeAppService(IConfiguration configuration) : IEmployeeTypeAppService, ITransientDependency
{
    public Task<List<EmployeeTypeDto>> GetAllListAsync()
    {
        return Task.FromResult(configuration.GetSection("OrganizationUnit:EmployeeTypes").Get<List<EmployeeTypeDto>>() ?? new());
    }
}

public class EmployeeAppService(IConfiguration configuration, IDepartmentAppService departmentAppService, IEmployeeTypeAppService employeeTypeAppService)
    : IEmployeeAppService, ITransientDependency
{
    public async Task<PagedResultDto<EmployeeDto>> GetListAsync(Guid? departmentId, Guid? typeId, string queryString)
    {
        var departments = await departmentAppService.GetAllListAsync();
        var types = await employeeTypeAppService.GetAllListAsync();
        var employees = (configuration.GetSection("OrganizationUnit:Employees").Get<List<EmployeeDto>>() ?? new())
            .Where(e => departmentId is null || departmentId == Guid.Empty || e.DepartmentId == departmentId)
            .Where(e => typeId is null || typeId == Guid.Empty || e.TypeId == typeId)
            .Where(e => string.IsNullOrEmpty(queryString) || e.Code.Contains(queryString) || e.Name.Contains(queryString))
            .ToList();
        foreach (var employee in employees)
        {
            employee.DepartmentName = departments.FirstOrDefault(d => d.Id == employee.DepartmentId)?.Name;
            employee.TypeName = types.FirstOrDefault(t => t.Id == employee.TypeId)?.Name;
        }
        return new PagedResultDto<EmployeeDto>(employees.Count, employees);
    }
}

[ApiController]
[Route("api/ics/organization-unit/employees/employee")]
public class EmployeeController(IEmployeeAppService service) : ControllerBase
{
    [HttpGet]
    public Task<PagedResultDto<EmployeeDto>> GetListAsync(Guid? departmentId, Guid? typeId, string queryString)
    {
        return service.GetListAsync(departmentId, typeId, queryString);
    }
}
