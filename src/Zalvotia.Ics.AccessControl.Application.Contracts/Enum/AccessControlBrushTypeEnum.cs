/*
 * Credential kinds; access records store these as int, where Plate (2) marks vehicles.
 */
namespace Zalvotia.Ics.AccessControl.Enum;

public enum AccessControlBrushTypeEnum
{
    Card,
    Face,
    Plate
}
