/*
 * Input naming the area and the employee of one access grant.
 */
namespace Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;

public class CreateUpdateAccessControlAreaEmployeeDto
{
    public Guid AreaId { get; set; }
    public Guid EmployeeId { get; set; }
}
