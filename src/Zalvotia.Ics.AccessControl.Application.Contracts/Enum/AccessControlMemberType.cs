namespace Zalvotia.Ics.AccessControl.Enum;

/// <summary>
/// A vehicle is a record whose BrushType is Plate; a person is any other.
/// </summary>
public enum AccessControlMemberType
{
    Person,
    Vehicle
}
