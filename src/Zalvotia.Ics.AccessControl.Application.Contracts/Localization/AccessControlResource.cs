/*
 * Empty class with no members or attributes.
 */
namespace Zalvotia.Ics.AccessControl.Localization;

public class AccessControlResource
{
}
