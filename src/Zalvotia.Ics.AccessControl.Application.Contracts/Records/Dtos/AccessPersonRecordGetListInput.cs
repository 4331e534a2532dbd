namespace Zalvotia.Ics.AccessControl.Records.Dtos;

/// <summary>
/// The person-record page's filters: FilterDateRange is "yyyy-MM-dd - yyyy-MM-dd" (empty: none); a null or
/// empty id filters nothing.
/// </summary>
public class AccessPersonRecordGetListInput
{
    public string FilterDateRange { get; set; }
    public Guid? FilterAreaId { get; set; }
    public Guid? FilterDepartmentId { get; set; }
    public Guid? FilterEmployeeTypeId { get; set; }
    public int SkipCount { get; set; }
    public int MaxResultCount { get; set; } = 10;
}
