/*
 * Carries the access record fields that the create and edit modals bind and that ObjectMapper
 * converts to and from the record DTOs. Each Display attribute supplies the name used for the
 * field's label.
 */
using System;

using System.ComponentModel.DataAnnotations;
 
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessRecord.ViewModels
{
   public class CreateEditAccessRecordViewModel
    {
             [Display(Name = "AccessRecordClientId" )]
      public Guid ClientId { get; set; }
      
             [Display(Name = "AccessRecordClientNo" )]
      public string? ClientNo { get; set; }
      
             /// <summary>
             /// BrushType is held as a raw int, and this model gives it no enum type.
             /// </summary>
             [Display(Name = "AccessRecordBrushType" )]
      public int BrushType { get; set; }
      
             [Display(Name = "AccessRecordBrushNo" )]
      public string? BrushNo { get; set; }
      
             [Display(Name = "AccessRecordClientTime" )]
      public DateTime ClientTime { get; set; }
      
             /// <summary>
             /// Direction is a plain int here, while ClientDirection further down uses
             /// AccessControlDirectionEnum.
             /// </summary>
             [Display(Name = "AccessRecordDirection" )]
      public int Direction { get; set; }
      
             [Display(Name = "AccessRecordPicUrl" )]
      public string? PicUrl { get; set; }
      
             [Display(Name = "AccessControlClientName" )]
      public string ClientName { get; set; }
      
             [Display(Name = "AccessControlClientDirection" )]
      public AccessControlDirectionEnum ClientDirection { get; set; }
      
             [Display(Name = "AccessRecordEmployeeName" )]
      public string? EmployeeName { get; set; }
      
   }
}
