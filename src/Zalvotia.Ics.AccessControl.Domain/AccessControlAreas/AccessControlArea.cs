/*
 * A stored area. Index sets the order of area lists, and FaceGroupId may be null.
 */
namespace Zalvotia.Ics.AccessControl.AccessControlAreas;

public class AccessControlArea
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public int Index { get; set; }
    public Guid? FaceGroupId { get; set; }
    public string Remark { get; set; }
}
