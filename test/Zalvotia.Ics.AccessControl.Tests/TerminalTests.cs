/*
 * Gate terminals and face terminals are created and edited per area through their dialogs and
 * listed through the client APIs filtered by areaId. For face terminals, the create dialog offers
 * only faces that no face terminal is bound to yet. The dialog that edits a terminal still offers
 * that terminal's own face. The two tests share one host, and only the second binds faces, so its
 * option checks see only its own bindings.
 */
using System.Net;

namespace Zalvotia.Ics.AccessControl.Tests;

public class TerminalTests : IClassFixture<AccessControlHost>
{
    private const string Gate = "/AccessControl/AccessControlClients/AccessControlClient";
    private const string Face = "/AccessControl/AccessControlClients/AccessControlFaceClient";
    private const string FaceA = "00000000-0000-0000-0005-000000000001";
    private const string FaceB = "00000000-0000-0000-0005-000000000002";
    private readonly AccessControlHost _host;

    public TerminalTests(AccessControlHost host)
    {
        _host = host;
    }

    [Fact]
    public async Task Gate_terminals_are_created_and_listed_by_area_and_edited()
    {
        var client = await _host.SignInAsync();
        var areaId = await client.CreateAreaAsync("Gate area");
        var api = $"/api/ics/access-control/clients/client?areaId={areaId}";
        // The page heading shows the area's name, and a new area starts with no terminals.
        Assert.Contains("<h1>Gate area</h1>", await client.GetStringAsync($"{Gate}?AreaId={areaId}"));
        Assert.Empty((await client.GetJsonAsync(api)).Strings("id"));

        // The create dialog shows the area's name in a readonly field.
        Assert.Contains("value=\"Gate area\" readonly", await client.GetStringAsync($"{Gate}/CreateModal?AreaId={areaId}"));
        var created = await client.PostFormAsync($"{Gate}/CreateModal?AreaId={areaId}", ("ViewModel.AreaId", areaId), ("ViewModel.Code", "G1"), ("ViewModel.Name", "Entry"), ("ViewModel.Direction", "In"));
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        await client.PostFormAsync($"{Gate}/CreateModal?AreaId={areaId}", ("ViewModel.AreaId", areaId), ("ViewModel.Code", "G2"), ("ViewModel.Name", "Exit"), ("ViewModel.Direction", "Out"));
        var list = await client.GetJsonAsync(api);
        // The terminals come back in the order G1 then G2, so index 1 below is the "Exit"
        // terminal.
        Assert.Equal(["In", "Out"], list.Strings("direction"));

        var id = list.Strings("id")[1];
        var edit = $"{Gate}/EditModal?Id={id}&AreaId={areaId}";
        // The edit dialog preselects the stored direction Out.
        Assert.Contains("<option value=\"Out\" selected>", await client.GetStringAsync(edit));
        var edited = await client.PostFormAsync(edit, ("Id", id), ("ViewModel.AreaId", areaId), ("ViewModel.Code", "G2"), ("ViewModel.Name", "Back exit"), ("ViewModel.Direction", "Out"));
        Assert.Equal(HttpStatusCode.NoContent, edited.StatusCode);
        Assert.Equal(["Entry", "Back exit"], (await client.GetJsonAsync(api)).Strings("name"));
    }

    [Fact]
    public async Task A_bound_face_terminal_is_offered_only_to_the_face_terminal_that_binds_it()
    {
        var client = await _host.SignInAsync();
        var areaId = await client.CreateAreaAsync("Face area");
        var create = $"{Face}/CreateModal?AreaId={areaId}";
        // Before any binding, FaceA is offered on the create dialog.
        Assert.Contains($"<option value=\"{FaceA}\"", await client.GetStringAsync(create));
        var created = await client.PostFormAsync(create, ("ViewModel.AreaId", areaId), ("ViewModel.Name", "Lobby face"), ("ViewModel.FaceId", FaceA), ("ViewModel.Direction", "In"));
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        var list = await client.GetJsonAsync($"/api/ics/access-control/clients/face-client?areaId={areaId}");
        // faceName is resolved from FaceA's id to "Face terminal A".
        Assert.Equal(["Face terminal A"], list.Strings("faceName"));

        // Once FaceA is bound, a fresh create dialog leaves it out and still offers FaceB.
        var next = await client.GetStringAsync(create);
        Assert.DoesNotContain(FaceA, next);
        Assert.Contains(FaceB, next);

        var id = list.Strings("id")[0];
        var edit = $"{Face}/EditModal?Id={id}&AreaId={areaId}";
        // The edit dialog of the terminal bound to FaceA still offers FaceA, preselected.
        Assert.Contains($"<option value=\"{FaceA}\" selected>", await client.GetStringAsync(edit));
        var edited = await client.PostFormAsync(edit, ("Id", id), ("ViewModel.AreaId", areaId), ("ViewModel.Name", "Lobby face 2"), ("ViewModel.FaceId", FaceB), ("ViewModel.Direction", "Out"));
        Assert.Equal(HttpStatusCode.NoContent, edited.StatusCode);
        Assert.Equal(["Face terminal B"], (await client.GetJsonAsync($"/api/ics/access-control/clients/face-client?areaId={areaId}")).Strings("faceName"));
        // After the terminal is rebound to FaceB, FaceA is free again and the create dialog offers
        // it.
        Assert.Contains(FaceA, await client.GetStringAsync(create));
    }
}
