/*
 * Form model for creating or editing an access control client. The area id travels as a hidden
 * field and the area name is shown read-only, next to code, name, remark and a direction enum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.Enum;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient.ViewModels;

public class CreateEditAccessControlClientViewModel
{
    [HiddenInput]
    [Display(Name = "AccessControlClientAreaId")]
    public Guid AreaId { get; set; }

    /// <summary>
    /// Shares AreaId's display key, so the read-only name carries the area label.
    /// </summary>
    [ReadOnlyInput]
    [Display(Name = "AccessControlClientAreaId")]
    public string AreaName { get; set; }
    [Display(Name = "AccessControlClientCode")]
    public string Code { get; set; }
    [Display(Name = "AccessControlClientName")]
    public string Name { get; set; }
    [Display(Name = "AccessControlClientRemark")]
    public string Remark { get; set; }
    [Display(Name = "AccessControlClientDirection")]
    public AccessControlDirectionEnum Direction { get; set; }
}
