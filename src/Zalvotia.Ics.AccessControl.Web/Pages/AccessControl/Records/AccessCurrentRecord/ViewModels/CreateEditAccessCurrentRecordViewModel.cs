/*
 * Carries the form fields for creating or editing a current access record: the area, the card
 * number and card type, the pass direction, an optional picture path, and the entry and exit
 * client numbers with their times. Each property's Display name is a key that label rendering can
 * show or look up in place of the property name.
 */
using Zalvotia.Ics.AccessControl.Enum;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessCurrentRecord.ViewModels
{
	/// <summary>
	/// The entry and exit times are non-nullable DateTime, so a time the form leaves unset binds as
	/// DateTime.MinValue rather than null.
	/// </summary>
	public class CreateEditAccessCurrentRecordViewModel
	{
		/// <summary>
		/// 区域Id
		/// </summary>
		[Display(Name = "AccessCurrentRecordAreaId")]
		public Guid AreaId { get; set; }

		/// <summary>
		/// 刷卡-卡号
		/// </summary>
		[Display(Name = "AccessCurrentRecordBrushNo")]
		public string BrushNo { get; set; }

		/// <summary>
		/// 刷卡类型
		/// </summary>
		[Display(Name = "AccessCurrentRecordBrushType")]
		public AccessControlBrushTypeEnum BrushType { get; set; }

		/// <summary>
		/// 通行方向
		/// </summary>
		[Display(Name = "AccessCurrentRecordDirection")]
		public AccessControlDirectionEnum Direction { get; set; }

		/// <summary>
		/// 通行图片路径
		/// </summary>
		[Display(Name = "AccessCurrentRecordPicUrl")]
		public string? PicUrl { get; set; }

		/// <summary>
		/// 进站客户端编号
		/// </summary>
		[Display(Name = "AccessCurrentRecordInClientNo")]
		public string? InClientNo { get; set; }

		/// <summary>
		/// 进站刷卡时间
		/// </summary>
		[Display(Name = "AccessCurrentRecordInClientTime")]
		public DateTime InClientTime { get; set; }

		/// <summary>
		/// 离站客户端编号
		/// </summary>
		[Display(Name = "AccessCurrentRecordOutClientNo")]
		public string? OutClientNo { get; set; }

		/// <summary>
		/// 离站刷卡时间
		/// </summary>
		[Display(Name = "AccessCurrentRecordOutClientTime")]
		public DateTime OutClientTime { get; set; }

	}
}
