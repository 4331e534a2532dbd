/*
 * Backs the page that picks employees to add to an access control area. GET builds the same
 * department and type dropdowns as the area's employee list page, each headed by a Guid.Empty
 * "all" entry. POST takes the chosen employee ids and creates one area-employee link per id for
 * the current area, awaiting the calls in turn. It then answers with an empty 204 response.
 */
using Microsoft.AspNetCore.Authorization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.AccessControl.Localization;
using Zalvotia.Ics.OrganizationUnit.Departments;
using Zalvotia.Ics.OrganizationUnit.Employees;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlAreaEmployee.SelectEmployee
{
    [Authorize]
    public class IndexModel : AccessControlAreaEmployeePageModel
    {
        public FilterModel Filter { get; set; }

        public List<SelectListItem> DepartmentList;
        public List<SelectListItem> TypeList;

        private readonly IAccessControlAreaEmployeeAppService _accessControlAreaEmployeeAppService;
        private readonly IDepartmentAppService _departmentAppService;
        private readonly IEmployeeTypeAppService _employeeTypeAppService;

        public IndexModel(
            IAccessControlAreaAppService accessControlAreaAppService,
            IAccessControlAreaEmployeeAppService accessControlAreaEmployeeAppService,
            IDepartmentAppService departmentAppService,
            IEmployeeTypeAppService employeeTypeAppService)
            : base(accessControlAreaAppService)
        {
            _accessControlAreaEmployeeAppService = accessControlAreaEmployeeAppService;
            _departmentAppService = departmentAppService;
            _employeeTypeAppService = employeeTypeAppService;
        }

        public override async Task OnGetAsync()
        {
            await base.OnGetAsync();

            var departments = await _departmentAppService.GetAllListAsync();
            DepartmentList = departments.Select(dto => new SelectListItem(dto.Name, dto.Id.ToString())).ToList();
            // The "all" option goes in at index 0 with Guid.Empty as its value, so it is listed
            // before every department.
            DepartmentList.Insert(0, new SelectListItem(L["SelectListItemAll"], Guid.Empty.ToString()));

            var types = await _employeeTypeAppService.GetAllListAsync();
            TypeList = types.Select(dto => new SelectListItem(dto.Name, dto.Id.ToString())).ToList();
            TypeList.Insert(0, new SelectListItem(L["SelectListItemAll"], Guid.Empty.ToString()));
        }

        /// <summary>
        /// AreaId is inherited from the base page model and is shared by every link this call
        /// creates. For example, ids [A, B] give two CreateAsync calls, (AreaId, A) and then
        /// (AreaId, B). An empty array makes no calls and still returns 204. If one call throws,
        /// the links already created stay, and the remaining ids are not tried.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync(Guid[] employeeIds)
        {
            foreach (var employeeId in employeeIds)
            {
                var dto = new CreateUpdateAccessControlAreaEmployeeDto
                {
                    AreaId = AreaId,
                    EmployeeId = employeeId
                };

                await _accessControlAreaEmployeeAppService.CreateAsync(dto);
            }

            // NoContent sends status 204 with no body, so the caller gets no data about the links
            // it created.
            return NoContent();
        }

        /// <summary>
        /// The same filter fields as the area's employee list page: nullable department and type
        /// ids plus a free-text query.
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
