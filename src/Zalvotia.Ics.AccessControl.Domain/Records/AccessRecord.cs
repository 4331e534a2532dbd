/*
 * One gate terminal reading of a credential. The terminal's number, name and direction and the
 * employee's name are stored on the row itself. BrushType and Direction are kept as plain
 * integers, not enums.
 */
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records;

public class AccessRecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public string ClientNo { get; set; }
    public int BrushType { get; set; }
    public string BrushNo { get; set; }
    public DateTime ClientTime { get; set; }
    public int Direction { get; set; }
    public string PicUrl { get; set; }
    public string ClientName { get; set; }
    public AccessControlDirectionEnum ClientDirection { get; set; }
    public string EmployeeName { get; set; }
}
