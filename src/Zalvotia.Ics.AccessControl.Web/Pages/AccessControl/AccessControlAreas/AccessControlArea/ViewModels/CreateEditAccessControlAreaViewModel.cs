/*
 * Form model for creating or editing an access control area: a name, an index, an optional face
 * group picked through a selector, and a remark, each labelled by a display key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.Face.Web.Selectors;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlArea.ViewModels;

public class CreateEditAccessControlAreaViewModel
{
    [Display(Name = "AccessControlAreaName")]
    public string Name { get; set; }
    [Display(Name = "AccessControlAreaIndex")]
    public int Index { get; set; }
    /// <summary>
    /// The selector's arguments are passed as they stand, and the nullable Guid lets an area have
    /// no face group.
    /// </summary>
    [FaceGroupSelector("AccessControl", 10, false)]
    [Display(Name = "AccessControlAreaFaceGroupId")]
    public Guid? FaceGroupId { get; set; }
    [Display(Name = "AccessControlAreaRemark")]
    public string Remark { get; set; }
}
