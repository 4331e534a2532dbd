/*
 * Area fields accepted on create and update, which the object mapper copies onto the entity.
 */
namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

public class CreateUpdateAccessControlAreaDto
{
    public string Name { get; set; }
    public int Index { get; set; }
    public Guid? FaceGroupId { get; set; }
    public string Remark { get; set; }
}
