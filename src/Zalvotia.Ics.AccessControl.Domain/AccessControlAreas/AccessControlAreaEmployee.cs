namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

/// <summary>
/// An employee allowed into an area.
/// </summary>
public class AccessControlAreaEmployee
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public Guid EmployeeId { get; set; }
}
