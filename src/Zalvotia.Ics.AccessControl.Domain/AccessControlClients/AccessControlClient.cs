using Zalvotia.Ics.AccessControl.Enum;

namespace Zalvotia.Ics.AccessControl.AccessControlClients;

/// <summary>
/// A gate terminal of an area.
/// </summary>
public class AccessControlClient
{
    public Guid Id { get; set; }
    public Guid AreaId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
    public AccessControlDirectionEnum Direction { get; set; }
}
