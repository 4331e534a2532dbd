/*
 * Holds the fields of one person access record for a create or edit form: client, time, face
 * image, card, device, area, direction and employee. Each field's label is a localization key
 * given by its Display attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessPersonRecord.ViewModels;

public class CreateEditAccessPersonRecordViewModel
{
    [Display(Name = "AccessPersonRecordClientId")]
    public Guid ClientId { get; set; }
    [Display(Name = "AccessPersonRecordRecordTime")]
    public DateTime RecordTime { get; set; }
    [Display(Name = "AccessPersonRecordFaceImageUrl")]
    public string FaceImageUrl { get; set; }
    [Display(Name = "AccessPersonRecordCardNo")]
    public string CardNo { get; set; }
    [Display(Name = "AccessPersonRecordDeviceNo")]
    public string DeviceNo { get; set; }
    [Display(Name = "AccessPersonRecordAreaId")]
    public Guid AreaId { get; set; }
    [Display(Name = "AccessPersonRecordDirection")]
    public AccessControlDirectionEnum Direction { get; set; }
    /// <summary>
    /// EmployeeId and EmployeeCode are separate fields, and nothing here keeps them consistent.
    /// </summary>
    [Display(Name = "AccessPersonRecordEmployeeId")]
    public Guid EmployeeId { get; set; }
    [Display(Name = "AccessPersonRecordEmployeeCode")]
    public string EmployeeCode { get; set; }

}
