/*
 * Gate terminal fields taken on create and update; the record list compares each record's ClientNo
 * with Code to find its terminal.
 */
using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;

public class CreateUpdateAccessControlClientDto
{
    public Guid AreaId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
}
