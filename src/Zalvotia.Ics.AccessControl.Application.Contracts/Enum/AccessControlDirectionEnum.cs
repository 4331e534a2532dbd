/*
 * Entry or exit side; the HTTP API writes it as "In" or "Out".
 */
namespace Zalvotia.Ics.AccessControl.Enum;

public enum AccessControlDirectionEnum
{
    In,
    Out
}
