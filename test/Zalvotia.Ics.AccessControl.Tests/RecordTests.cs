/*
 * Access records are created through the record dialog against gate terminals, looked up by the
 * terminal code. The list and its filters are then read through the record API. Current records
 * are created through their own dialogs, and person records are seeded straight into
 * AccessControlDbContext. The tests share one host and database, so each keeps to its own
 * brush-number prefix or record table.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.AccessControl.Enum;
using Zalvotia.Ics.AccessControl.Records;

namespace Zalvotia.Ics.AccessControl.Tests;

public class RecordTests : IClassFixture<AccessControlHost>
{
    private const string Records = "/AccessControl/Records/AccessRecord";
    /// <summary>
    /// Every query ends with brushNo= followed by a test's own gate code, which keeps out records
    /// made by the other tests in this class.
    /// </summary>
    private const string Api = "/api/ics/access-control/records/access-record?maxResultCount=100&brushNo=";
    private readonly AccessControlHost _host;

    public RecordTests(AccessControlHost host)
    {
        _host = host;
    }

    /// <summary>
    /// Two areas are created, each with one terminal whose Code and Name are the given code. Three
    /// records follow: a type-0 card for Alice on the gate terminal (Dec 1), a type-2 plate with no
    /// employee on the gate terminal (Dec 3), and a type-0 card for Bob on the other terminal (Dec
    /// 2). All three brush numbers start with the gate code, so one brushNo query returns all
    /// three.
    /// </summary>
    private async Task<(HttpClient Client, string AreaId)> CreateRecordsAsync(string area, string gate, string other)
    {
        var client = await _host.SignInAsync();
        var areaId = await client.CreateAreaAsync(area);
        var otherAreaId = await client.CreateAreaAsync(area + " other");
        foreach (var (id, code) in new[] { (areaId, gate), (otherAreaId, other) })
        {
            await client.PostFormAsync($"/AccessControl/AccessControlClients/AccessControlClient/CreateModal?AreaId={id}", ("ViewModel.AreaId", id), ("ViewModel.Code", code), ("ViewModel.Name", code));
        }
        foreach (var (code, type, no, time, employee) in new[] { (gate, "0", gate + "C-1", "2026-12-01T08:00", "Alice Chen"), (gate, "2", gate + "P-1", "2026-12-03T08:00", ""), (other, "0", gate + "C-2", "2026-12-02T08:00", "Bob Li") })
        {
            var created = await client.PostFormAsync(Records + "/CreateModal", ("ViewModel.ClientNo", code), ("ViewModel.BrushType", type), ("ViewModel.BrushNo", no), ("ViewModel.ClientTime", time), ("ViewModel.EmployeeName", employee), ("ViewModel.ClientDirection", "In"));
            Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        }
        return (client, areaId);
    }

    [Fact]
    public async Task Access_records_are_created_listed_newest_first_with_their_area_and_edited()
    {
        var (client, _) = await CreateRecordsAsync("Depot", "D1", "D9");
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync(Records)).StatusCode);
        var list = await client.GetJsonAsync(Api + "D1");
        // The newest comes first: P-1 (Dec 3), C-2 (Dec 2), C-1 (Dec 1).
        Assert.Equal(["D1P-1", "D1C-2", "D1C-1"], list.Strings("brushNo"));
        // The area comes from the terminal the record names, so C-2, recorded on the other
        // terminal, shows "Depot other".
        Assert.Equal(["Depot", "Depot other", "Depot"], list.Strings("areaName"));

        var id = list.Strings("id")[0];
        Assert.Contains("value=\"D1P-1\"", await client.GetStringAsync($"{Records}/EditModal?Id={id}"));
        // The edit posts no EmployeeName or ClientDirection. The time is unchanged, so the renamed
        // record D1P-2 stays first.
        var edited = await client.PostFormAsync($"{Records}/EditModal?Id={id}", ("Id", id), ("ViewModel.ClientNo", "D1"), ("ViewModel.BrushType", "2"), ("ViewModel.BrushNo", "D1P-2"), ("ViewModel.ClientTime", "2026-12-03T08:00"));
        Assert.Equal(HttpStatusCode.NoContent, edited.StatusCode);
        Assert.Equal("D1P-2", (await client.GetJsonAsync(Api + "D1")).Strings("brushNo")[0]);
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/AccessControl/Reports/VehicleReport")).StatusCode);
    }

    [Fact]
    public async Task Access_record_filters_go_by_time_terminal_code_terminal_area_employee_department_and_member_type()
    {
        var (client, areaId) = await CreateRecordsAsync("Port", "P1", "P9");
        // Only the two records on the gate terminal belong to this area.
        Assert.Equal(["P1P-1", "P1C-1"], (await client.GetJsonAsync($"{Api}P1&filterAreaId={areaId}")).Strings("brushNo"));
        // filterClientId is matched against the terminal code "P9", not a terminal id.
        Assert.Equal(["P1C-2"], (await client.GetJsonAsync($"{Api}P1&filterClientId=P9")).Strings("brushNo"));
        // C-2 at exactly Dec 2 08:00 is included, so the end bound is inclusive. P-1 on Dec 3
        // falls outside it.
        Assert.Equal(["P1C-2", "P1C-1"], (await client.GetJsonAsync($"{Api}P1&filterEndTime=2026-12-02T08:00")).Strings("brushNo"));
        Assert.Equal(["P1P-1", "P1C-2"], (await client.GetJsonAsync($"{Api}P1&filterStartTime=2026-12-02T00:00&filterEndTime=2026-12-31T00:00")).Strings("brushNo"));
        // Only Alice's record remains. Bob's record, like the plate that has no employee, does not
        // match this department.
        Assert.Equal(["P1C-1"], (await client.GetJsonAsync($"{Api}P1&filterDepartmentId=00000000-0000-0000-0001-000000000001")).Strings("brushNo"));
        // Vehicle picks the type-2 plate record, and Person picks the two type-0 card records.
        Assert.Equal(["P1P-1"], (await client.GetJsonAsync($"{Api}P1&memberType=Vehicle")).Strings("brushNo"));
        Assert.Equal(["P1C-2", "P1C-1"], (await client.GetJsonAsync($"{Api}P1&memberType=Person")).Strings("brushNo"));
    }

    [Fact]
    public async Task A_current_record_is_created_and_edited_through_its_dialogs()
    {
        var client = await _host.SignInAsync();
        var pages = "/AccessControl/Records/AccessCurrentRecord";
        // BrushType is posted by its name "Plate", where the access records above use numeric
        // values.
        var created = await client.PostFormAsync(pages + "/CreateModal", ("ViewModel.BrushNo", "CUR-1"), ("ViewModel.BrushType", "Plate"), ("ViewModel.InClientNo", "G1"));
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        using var scope = _host.Services.CreateScope();
        // Single() holds because no other test in this class creates current records in the shared
        // database.
        var id = scope.ServiceProvider.GetRequiredService<AccessControlDbContext>().AccessCurrentRecords.Single().Id;

        var form = await client.GetStringAsync($"{pages}/EditModal?Id={id}");
        Assert.Contains("value=\"CUR-1\"", form);
        Assert.Contains("<option value=\"Plate\" selected>", form);
        // This edit's status is not checked. The re-rendered form showing G2 is what confirms that
        // it was saved.
        await client.PostFormAsync($"{pages}/EditModal?Id={id}", ("Id", $"{id}"), ("ViewModel.BrushNo", "CUR-2"), ("ViewModel.OutClientNo", "G2"));
        Assert.Contains("value=\"G2\"", await client.GetStringAsync($"{pages}/EditModal?Id={id}"));
    }

    [Fact]
    public async Task Person_records_list_newest_first_with_the_employee_and_filter_by_date_area_department_and_type()
    {
        var client = await _host.SignInAsync();
        var areaId = Guid.Parse(await client.CreateAreaAsync("Hall"));
        using (var scope = _host.Services.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<AccessControlDbContext>();
            // The third record's AreaId belongs to no area, so that record appears unfiltered but
            // drops out under filterAreaId.
            db.AccessPersonRecords.AddRange(
                new AccessPersonRecord { AreaId = areaId, EmployeeId = Guid.Parse("00000000-0000-0000-0003-000000000001"), RecordTime = new DateTime(2026, 12, 1, 9, 0, 0) },
                new AccessPersonRecord { AreaId = areaId, EmployeeId = Guid.Parse("00000000-0000-0000-0003-000000000002"), RecordTime = new DateTime(2026, 12, 5, 9, 0, 0), Direction = AccessControlDirectionEnum.Out },
                new AccessPersonRecord { AreaId = Guid.NewGuid(), EmployeeId = Guid.Parse("00000000-0000-0000-0003-000000000003"), RecordTime = new DateTime(2026, 12, 3, 9, 0, 0) });
            await db.SaveChangesAsync();
        }
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/AccessControl/Records/AccessPersonRecord")).StatusCode);
        var api = "/api/ics/access-control/records/person-record?maxResultCount=10";
        var list = await client.GetJsonAsync(api);
        // The newest comes first: Bob (Dec 5), Carol (Dec 3), Alice (Dec 1).
        Assert.Equal(["Bob Li", "Carol Wang", "Alice Chen"], list.Strings("employeeName"));
        Assert.Equal(["Logistics", "Logistics", "Security"], list.Strings("departmentName"));
        Assert.Equal(["False", "False", "True"], list.Strings("isEdu"));
        Assert.Equal(["Bob Li", "Alice Chen"], (await client.GetJsonAsync($"{api}&filterAreaId={areaId}")).Strings("employeeName"));
        // Guid.Empty area and department ids each count as no filter, so all three records come
        // back.
        Assert.Equal(3, (await client.GetJsonAsync($"{api}&filterAreaId={Guid.Empty}&filterDepartmentId={Guid.Empty}")).Strings("id").Count);
        Assert.Equal(["Bob Li", "Carol Wang"], (await client.GetJsonAsync($"{api}&filterDepartmentId=00000000-0000-0000-0001-000000000002")).Strings("employeeName"));
        Assert.Equal(["Carol Wang"], (await client.GetJsonAsync($"{api}&filterEmployeeTypeId=00000000-0000-0000-0002-000000000002")).Strings("employeeName"));
        // The range "2026-12-01 - 2026-12-03" includes Carol's record at Dec 3 09:00, so the end
        // date covers its whole day. Bob's record on Dec 5 is left out.
        Assert.Equal(["Carol Wang", "Alice Chen"], (await client.GetJsonAsync($"{api}&filterDateRange=2026-12-01 - 2026-12-03")).Strings("employeeName"));
    }
}
