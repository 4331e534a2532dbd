/*
 * Permission name constants; EnableModule evaluates to "AccessControl.EnableModule".
 */
namespace Zalvotia.Ics.AccessControl.Permissions;

public static class AccessControlPermissions
{
    public const string GroupName = "AccessControl";

    public const string EnableModule = GroupName + ".EnableModule";
}
