/*
 * Grants employees to an area through its SelectEmployee dialog, then reads the area-employee API.
 * The API joins each grant with the employee's name, department and type, and it is filtered by
 * those fields. Both tests share one host and database, so each works on its own area and always
 * queries by areaId.
 */
using System.Net;

namespace Zalvotia.Ics.AccessControl.Tests;

public class AreaEmployeeTests : IClassFixture<AccessControlHost>
{
    private const string Pages = "/AccessControl/AccessControlAreas/AccessControlAreaEmployee";
    private const string Alice = "00000000-0000-0000-0003-000000000001";
    private const string Bob = "00000000-0000-0000-0003-000000000002";
    private readonly AccessControlHost _host;

    public AreaEmployeeTests(AccessControlHost host)
    {
        _host = host;
    }

    /// <summary>
    /// A new area is created and Alice and Bob are posted as two values of the same employeeIds
    /// key. 204 NoContent is the dialog's success reply.
    /// </summary>
    private async Task<(HttpClient Client, string AreaId)> GrantAliceAndBobAsync(string areaName)
    {
        var client = await _host.SignInAsync();
        var areaId = await client.CreateAreaAsync(areaName);
        var select = $"{Pages}/SelectEmployee?AreaId={areaId}";
        var saved = await client.PostFormAsync(select, ("AreaId", areaId), ("employeeIds", Alice), ("employeeIds", Bob));
        Assert.Equal(HttpStatusCode.NoContent, saved.StatusCode);
        return (client, areaId);
    }

    [Fact]
    public async Task Picked_employees_are_granted_the_area_and_an_empty_pick_changes_nothing()
    {
        var (client, areaId) = await GrantAliceAndBobAsync("Lab");
        Assert.Contains("<h1>Lab</h1>", await client.GetStringAsync($"{Pages}?AreaId={areaId}"));
        var api = $"/api/ics/access-control/areas/area-employee?areaId={areaId}";
        var list = await client.GetJsonAsync(api);
        // Alice comes before Bob. The department and type columns line up with the names in the
        // same order.
        Assert.Equal(["Alice Chen", "Bob Li"], list.Strings("employeeName"));
        Assert.Equal(["Security", "Logistics"], list.Strings("departmentName"));
        Assert.Equal(["Staff", "Staff"], list.Strings("typeName"));

        var select = $"{Pages}/SelectEmployee?AreaId={areaId}";
        // This post carries only AreaId, with no employeeIds at all. It still answers 204, and the
        // count staying at 2 shows that an empty pick removes no existing grant.
        var empty = await client.PostFormAsync(select, ("AreaId", areaId));
        Assert.Equal(HttpStatusCode.NoContent, empty.StatusCode);
        Assert.Equal(2, (await client.GetJsonAsync(api)).GetProperty("totalCount").GetInt32());
    }

    [Fact]
    public async Task The_filters_pick_by_department_type_and_code_or_name_and_the_empty_id_filters_nothing()
    {
        var (client, areaId) = await GrantAliceAndBobAsync("Store");
        var api = $"/api/ics/access-control/areas/area-employee?areaId={areaId}";
        // The department filter keeps only Bob, so Alice is in a different department.
        Assert.Equal(["Bob Li"], (await client.GetJsonAsync(api + "&departmentId=00000000-0000-0000-0001-000000000002")).Strings("employeeName"));
        // No granted employee has this type, so the result is empty. The lookup at the end shows
        // that the type itself exists, since Carol Wang has it.
        Assert.Empty((await client.GetJsonAsync(api + "&typeId=00000000-0000-0000-0002-000000000002")).Strings("employeeName"));
        // "lic" is a substring of "Alice", so the query matches inside names and not only at their
        // start.
        Assert.Equal(["Alice Chen"], (await client.GetJsonAsync(api + "&queryString=lic")).Strings("employeeName"));
        // "E002" is not part of either name, so this match goes by Bob's employee code.
        Assert.Equal(["Bob Li"], (await client.GetJsonAsync(api + "&queryString=E002")).Strings("employeeName"));
        // Guid.Empty ids and an empty query each count as no filter, so both granted employees
        // come back.
        Assert.Equal(2, (await client.GetJsonAsync(api + $"&departmentId={Guid.Empty}&typeId={Guid.Empty}&queryString=")).Strings("employeeName").Count);

        var employees = await client.GetJsonAsync("/api/ics/organization-unit/employees/employee?typeId=00000000-0000-0000-0002-000000000002");
        Assert.Equal(["Carol Wang"], employees.Strings("name"));
    }
}
