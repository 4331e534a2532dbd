/*
 * Form model for creating or editing a face access control client. Area id and code travel as
 * hidden fields, the area name is shown read-only, and the face client is picked from a dropdown.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlFaceClient.ViewModels;

public class CreateEditAccessControlFaceClientViewModel
{
    [HiddenInput]
    [Display(Name = "AccessControlFaceClientAreaId")]
    public Guid AreaId { get; set; }

    [ReadOnlyInput]
    [Display(Name = "AccessControlFaceClientAreaId")]
    public string AreaName { get; set; }
    [Display(Name = "AccessControlFaceClientName")]
    public string Name { get; set; }
    /// <summary>
    /// Code is hidden here, while the plain client form lets the user edit it.
    /// </summary>
    [HiddenInput]
    [Display(Name = "AccessControlFaceClientCode")]
    public string Code { get; set; }
    /// <summary>
    /// Options come from the page model's FaceList property, which InitAsync fills; renaming either
    /// side leaves the dropdown empty.
    /// </summary>
    [SelectItems("FaceList")]
    [Display(Name = "AccessControlFaceClientFaceId")]
    public Guid FaceId { get; set; }
    [Display(Name = "AccessControlFaceClientDirection")]
    public AccessControlDirectionEnum Direction { get; set; }
    [Display(Name = "AccessControlFaceClientRemark")]
    public string Remark { get; set; }
}
