/*
 * Builds the filter dropdowns for the person access record page. On GET it fetches all areas,
 * departments and employee types from their application services one after another. Each item
 * becomes a select item with the name as text and the id string as value. A localized select-all
 * entry whose value is the empty Guid goes at the top of each list. The filter properties are
 * Guid-typed, so that select-all value equals their default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Zalvotia.Ics.OrganizationUnit.Employees;
using Zalvotia.Ics.OrganizationUnit.Departments;
using Zalvotia.Ics.OrganizationUnit.Departments.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.OrganizationUnit.Employees.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessPersonRecord;

[Authorize]
public class IndexModel : AccessControlPageModel
{
    private readonly IAccessControlAreaAppService _accessControlAreaAppService;
    private readonly IEmployeeTypeAppService _employeeTypeAppService;
    private readonly IDepartmentAppService _departmentAppService;
    /// <summary>
    /// Free-text date range, kept as a plain string with no parsing in this model.
    /// </summary>
    [Display(Name = "FilterDateRange")]
    public string FilterDateRange { get; set; }
    [Display(Name = "FilterAreaId")]
    public Guid FilterAreaId { get; set; }
    public List<SelectListItem> AreaList { get; set; }
    [Display(Name = "FilterDepartmentId")]
    public Guid FilterDepartmentId { get; set; }
    public List<SelectListItem> DepartmentList { get; set; }
    [Display(Name = "FilterEmployeeTypeId")]
    public Guid FilterEmployeeTypeId { get; set; }
    public List<SelectListItem> EmployeeTypeList { get; set; }

    public IndexModel(IAccessControlAreaAppService accessControlAreaAppService, IDepartmentAppService departmentAppService, IEmployeeTypeAppService employeeTypeAppService)
    {
        _accessControlAreaAppService = accessControlAreaAppService;
        _departmentAppService = departmentAppService;
        _employeeTypeAppService = employeeTypeAppService;
    }

    public virtual async Task OnGetAsync()
    {
        var areaList = await _accessControlAreaAppService.GetAllListAsync();
        AreaList = areaList.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        // Inserting at index 0 makes select-all the first option. L resolves the key through the
        // localization resource set in the base page model. Guid.Empty as the value matches an
        // unset Guid filter.
        AreaList.Insert(0, new SelectListItem(L["FilterSelectAll"], Guid.Empty.ToString()));

        var departments = await _departmentAppService.GetAllListAsync();
        DepartmentList = departments.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        DepartmentList.Insert(0, new SelectListItem(L["FilterSelectAll"], Guid.Empty.ToString()));

        var employeeTypeList = await _employeeTypeAppService.GetAllListAsync();
        EmployeeTypeList = employeeTypeList.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        EmployeeTypeList.Insert(0, new SelectListItem(L["FilterSelectAll"], Guid.Empty.ToString()));
    }
}
