/*
 * Checks that unsigned clients are sent to the login page and that a blank user name is refused.
 * Then, as a signed-in client, it creates areas through the CreateModal dialog, lists and filters
 * them through the area API, and edits one through EditModal. The two tests share one host. Only
 * the second creates areas, so its list assertions see exactly its own two.
 */
using System.Net;

namespace Zalvotia.Ics.AccessControl.Tests;

public class AreaTests : IClassFixture<AccessControlHost>
{
    private const string Pages = "/AccessControl/AccessControlAreas/AccessControlArea";
    private const string Api = "/api/ics/access-control/areas/area";
    private readonly AccessControlHost _host;

    public AreaTests(AccessControlHost host)
    {
        _host = host;
    }

    [Fact]
    public async Task Sign_in_guards_the_pages_and_refuses_an_empty_user_name()
    {
        // This client has never signed in, and with redirects turned off the guard's 302 to the
        // login page stays visible.
        var client = _host.CreateClient(new() { AllowAutoRedirect = false });
        var page = await client.GetAsync(Pages);
        Assert.Equal(HttpStatusCode.Redirect, page.StatusCode);
        Assert.StartsWith("/Account/Login", page.Headers.Location!.PathAndQuery);

        // A single space counts as blank. The login page re-renders with 200 and an error message,
        // and the client is still redirected afterwards because no sign-in cookie was set.
        var refused = await client.PostFormAsync("/Account/Login", ("UserName", " "));
        Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
        Assert.Contains("Enter a user name.", await refused.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync(Pages)).StatusCode);
    }

    [Fact]
    public async Task Areas_are_created_listed_in_index_order_filtered_and_edited()
    {
        var client = await _host.SignInAsync();
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync(Pages)).StatusCode);
        var faceGroup = "00000000-0000-0000-0004-000000000001";
        // The face group id must be one the face group API offers before an area can be bound to
        // it.
        Assert.Contains(faceGroup, (await client.GetJsonAsync("/api/ics/face/groups/group")).Strings("id"));
        var created = await client.PostFormAsync(Pages + "/CreateModal", ("ViewModel.Name", "North gate"), ("ViewModel.Index", "2"), ("ViewModel.FaceGroupId", faceGroup));
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        // This second area has no face group, and its response is not checked.
        await client.PostFormAsync(Pages + "/CreateModal", ("ViewModel.Name", "South yard"), ("ViewModel.Index", "1"));

        var list = await client.GetJsonAsync(Api + "?maxResultCount=10");
        // The list is ordered by Index, not by creation: South yard has Index 1 and North gate has
        // Index 2.
        Assert.Equal(["South yard", "North gate"], list.Strings("name"));
        var found = await client.GetJsonAsync(Api + "?filter=North&maxResultCount=10");
        Assert.Equal(1, found.GetProperty("totalCount").GetInt32());
        var id = found.Strings("id")[0];
        Assert.Equal(faceGroup, (await client.GetJsonAsync($"{Api}/{id}")).GetProperty("faceGroupId").GetString());

        Assert.Contains("value=\"North gate\"", await client.GetStringAsync($"{Pages}/EditModal?Id={id}"));
        // The edit sets Index to 0, which moves North gate ahead of South yard (Index 1), as the
        // next assertion shows.
        var edited = await client.PostFormAsync($"{Pages}/EditModal?Id={id}", ("Id", id), ("ViewModel.Name", "North gate 2"), ("ViewModel.Index", "0"));
        Assert.Equal(HttpStatusCode.NoContent, edited.StatusCode);
        // No maxResultCount is given here, so this assertion depends on the API's default page
        // holding both areas.
        Assert.Equal(["North gate 2", "South yard"], (await client.GetJsonAsync(Api)).Strings("name"));
    }
}
