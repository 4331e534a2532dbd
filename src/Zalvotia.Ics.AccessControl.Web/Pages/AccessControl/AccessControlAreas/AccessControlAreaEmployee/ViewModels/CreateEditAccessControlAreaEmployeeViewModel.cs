/*
 * Carries the area id and employee id for creating or editing one link between an employee and an
 * access control area.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlAreaEmployee.ViewModels;

public class CreateEditAccessControlAreaEmployeeViewModel
{
    [Display(Name = "AccessControlAreaEmployeeAreaId")]
    public Guid AreaId { get; set; }

    [Display(Name = "AccessControlAreaEmployeeEmployeeId")]
    public Guid EmployeeId { get; set; }
}
