/*
 * Prepares the access record page. On GET it loads clients, employee types, departments and areas
 * from four application services one after another and turns each into select items. It also seeds
 * a default filter covering the last month. Clients use their code as the option value, while the
 * other three lists use the id string. Each list starts with a blank option whose empty value
 * matches the empty-string defaults of the string filter fields, so nothing is preselected. The
 * nested FilterInput holds the search criteria the page shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Zalvotia.Ics.OrganizationUnit.Employees;
using Zalvotia.Ics.OrganizationUnit.Departments;
using Zalvotia.Ics.OrganizationUnit.Departments.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.OrganizationUnit.Employees.Dtos;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessRecord;

[Authorize]
public class IndexModel : AccessControlPageModel
{
    private readonly IAccessControlClientAppService _accessControlClientAppService;
    private readonly IEmployeeTypeAppService _employeeTypeAppService;
    private readonly IDepartmentAppService _departmentAppService;
    private readonly IAccessControlAreaAppService _areaService;
    public List<SelectListItem> Clients { get; set; }
    public List<SelectListItem> EmployeeTypes { get; set; }
    public List<SelectListItem> Departments { get; set; }
    public List<SelectListItem> AreaList { get; set; }

    public FilterInput Filter { get; set; }

    public IndexModel(IAccessControlClientAppService accessControlClientAppService, IEmployeeTypeAppService employeeTypeAppService, IDepartmentAppService departmentAppService, IAccessControlAreaAppService areaService)
    {
        _accessControlClientAppService = accessControlClientAppService;
        _employeeTypeAppService = employeeTypeAppService;
        _departmentAppService = departmentAppService;
        _areaService = areaService;
    }

    public virtual async Task OnGetAsync()
    {
        var clients = await _accessControlClientAppService.GetAllListAsync();
        // Client option values are the client Code rather than the Id, so a selected client comes
        // through as its code.
        Clients = clients.Select(item => new SelectListItem(item.Name, item.Code)).ToList();
        Clients.Insert(0, new SelectListItem("", ""));
        var employeeTypes = await _employeeTypeAppService.GetAllListAsync();
        EmployeeTypes = employeeTypes.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        EmployeeTypes.Insert(0, new SelectListItem("", ""));
        var departments = await _departmentAppService.GetAllListAsync();
        Departments = departments.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        Departments.Insert(0, new SelectListItem("", ""));
        var areaList = await _areaService.GetAllListAsync();
        AreaList = areaList.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        AreaList.Insert(0, new SelectListItem("", ""));

        // The start is midnight one month back, and the end is one second before tomorrow, which
        // is 23:59:59 today. For example, on the 15th the range opens at midnight on the 15th of
        // the previous month. AddMonths clamps the day, so on the 31st following a 30-day month
        // the start is the 30th.
        Filter = new()
        {
            FilterStartTime = DateTime.Today.AddMonths(-1),
            FilterEndTime = DateTime.Today.AddDays(1).AddSeconds(-1)
        };
    }

    public class FilterInput
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime FilterStartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime FilterEndTime { get; set; }

        [Display(Name = "AccessRecordEmployeeName")]
        public string EmployeeName { get; set; }


        [DisplayName("AccessRecordClientNo")]
        public string FilterClientId { get; set; } = "";


        [DisplayName("AccessRecordEmployeeTypeName")]
        public string FilterEmployeeTypeId { get; set; } = "";

        [DisplayName("AccessRecordDepartmentName")]
        public string FilterDepartmentId { get; set; } = "";

        [Display(Name = "AccessRecordBrushNo")]
        public string BrushNo { get; set; }

        /// <summary>
        /// This one is nullable, so an unset area is null rather than an empty string like the
        /// other filters.
        /// </summary>
        [DisplayName("AccessRecordAreaId")]
        public Guid? FilterAreaId { get; set; }

        /// <summary>
        /// Null means no member type is chosen.
        /// </summary>
        [DisplayName("AccessControlMemberType")]
        public Enum.AccessControlMemberType? MemberType { get; set; }

    }
}
