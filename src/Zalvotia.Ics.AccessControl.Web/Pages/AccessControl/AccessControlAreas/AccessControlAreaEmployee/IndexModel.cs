/*
 * Prepares the employee page of an access control area for display. The GET handler first runs the
 * base page model's own GET work, then loads every department and every employee type and turns
 * each into a dropdown list. Each list is headed by a localized "all" entry. FilterModel declares
 * the department, type and free-text filter fields, with their display names and placeholder.
 */
using Microsoft.AspNetCore.Authorization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.AccessControl.Localization;
using Zalvotia.Ics.OrganizationUnit.Departments;
using Zalvotia.Ics.OrganizationUnit.Employees;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlAreaEmployee
{
    [Authorize]
    public class IndexModel : AccessControlAreaEmployeePageModel
    {
        public FilterModel Filter { get; set; }

        public List<SelectListItem> DepartmentList;
        public List<SelectListItem> TypeList;

        private readonly IDepartmentAppService _departmentAppService;
        private readonly IEmployeeTypeAppService _employeeTypeAppService;

        public IndexModel(
            IAccessControlAreaAppService accessControlAreaAppService,
            IDepartmentAppService departmentAppService, 
            IEmployeeTypeAppService employeeTypeAppService)
            : base(accessControlAreaAppService)
        {
            _departmentAppService = departmentAppService;
            _employeeTypeAppService = employeeTypeAppService;
        }


        public override async Task OnGetAsync()
        {
            // The base handler runs first, before either dropdown list is built.
            await base.OnGetAsync();

            var departments = await _departmentAppService.GetAllListAsync();
            // Each department becomes one option: its name is the shown text, and its Id, written
            // as a string, is the submitted value.
            DepartmentList = departments.Select(dto => new SelectListItem(dto.Name, dto.Id.ToString())).ToList();
            // Inserting at index 0 makes the localized "all" entry the first option. Its value is
            // Guid.Empty, so choosing it posts that Guid rather than a department id.
            DepartmentList.Insert(0, new SelectListItem(L["SelectListItemAll"],Guid.Empty.ToString()));

            var types = await _employeeTypeAppService.GetAllListAsync();
            TypeList = types.Select(dto => new SelectListItem(dto.Name, dto.Id.ToString())).ToList();
            // Same pattern as the department list: Guid.Empty stands for "all types" and sits
            // ahead of the real types.
            TypeList.Insert(0, new SelectListItem(L["SelectListItemAll"], Guid.Empty.ToString()));
        }

        /// <summary>
        /// DepartmentId and TypeId are nullable, so each can hold a chosen id, the "all" entry's
        /// Guid.Empty, or null when no value is posted.
        /// </summary>
        public class FilterModel
        {
            [Display(Name = "EmployeeDepartmentId")]
            public Guid? DepartmentId { get; set; }

            [Display(Name = "EmployeeTypeId")]
            public Guid? TypeId { get; set; }

            [Display(Name = "QueryString")]
            [Placeholder("EmployeeQueryStringPlaceholder")]
            public string QueryString { get; set; }
        }
    }
}
