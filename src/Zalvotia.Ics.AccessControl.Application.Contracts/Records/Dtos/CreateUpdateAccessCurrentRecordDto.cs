/*
 * Fields taken when creating or updating a current record; they mirror AccessCurrentRecord so the
 * object mapper can copy them onto the entity.
 */
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.Records.Dtos;

public class CreateUpdateAccessCurrentRecordDto
{
    public Guid AreaId { get; set; }
    public string BrushNo { get; set; }
    public AccessControlBrushTypeEnum BrushType { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
    public string PicUrl { get; set; }
    public string InClientNo { get; set; }
    public DateTime InClientTime { get; set; }
    public string OutClientNo { get; set; }
    public DateTime OutClientTime { get; set; }
}
