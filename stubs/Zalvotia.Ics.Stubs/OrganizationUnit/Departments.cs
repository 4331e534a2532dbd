// Stand-in for the sibling module Zalvotia.Ics.OrganizationUnit (not served here): the departments of
// configuration "OrganizationUnit:Departments".
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Services;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.OrganizationUnit.Departments.Dtos;

namespace Zalvotia.Ics.OrganizationUnit.Departments;

public interface IDepartmentAppService : IApplicationService
{
    Task<List<DepartmentDto>> GetAllListAsync();
}

public class DepartmentAppService(IConfiguration configuration) : IDepartmentAppService, ITransientDependency
{
    public Task<List<DepartmentDto>> GetAllListAsync()
    {
        return Task.FromResult(configuration.GetSection("OrganizationUnit:Departments").Get<List<DepartmentDto>>() ?? new());
    }
}
