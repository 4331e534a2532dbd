/*
 * Each instance is a separate in-process host with its own SQLite file. Entries in Settings are
 * read only when the host is first built, which happens at the first CreateClient or Services
 * access, so tests must set them before that. SignInAsync returns a cookie-carrying client. The
 * extensions drive the Razor dialogs the way a browser would: they fetch the page, take its
 * antiforgery token and post the form. They then read paged JSON results back as lists of strings.
 * Dispose releases pooled SQLite connections before deleting the file.
 */
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;

namespace Zalvotia.Ics.AccessControl.Tests;

/// <summary>
/// The example host on a temporary SQLite file, with configuration added by the test.
/// </summary>
public class AccessControlHost : WebApplicationFactory<Program>
{
    /// <summary>
    /// With the "N" format the Guid becomes 32 hex digits without hyphens, so every instance gets a
    /// distinct file. Test classes share one instance through IClassFixture, so their tests share
    /// one database and keep apart by using distinct names and codes.
    /// </summary>
    public string DbPath { get; } = Path.Combine(Path.GetTempPath(), $"access-control-{Guid.NewGuid():N}.db");

    public Dictionary<string, string> Settings { get; } = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // This is written into Settings on every build, so any connection string a test put there
        // under this key is replaced.
        Settings["ConnectionStrings:AccessControl"] = $"Data Source={DbPath}";
        builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(Settings));
    }

    public async Task<HttpClient> SignInAsync()
    {
        // With redirects turned off, the login's 302 shows up as the status code. The factory
        // client keeps cookies, so the sign-in and antiforgery cookies stay on the returned client
        // for later calls.
        var client = CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        // Any non-blank user name signs in. AreaTests shows that a blank one is refused with a 200
        // re-render instead of this redirect.
        Assert.Equal(HttpStatusCode.Redirect, (await client.PostFormAsync("/Account/Login", ("UserName", "tester"))).StatusCode);
        return client;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        // Pooled connections are closed before the file is deleted, so no connection still holds
        // the file open.
        SqliteConnection.ClearAllPools();
        File.Delete(DbPath);
    }
}

public static class HttpClientExtensions
{
    /// <summary>
    /// Posts a page's form as its dialog does: with the antiforgery token that the page's GET renders.
    /// </summary>
    public static async Task<HttpResponseMessage> PostFormAsync(this HttpClient client, string url, params (string Key, string Value)[] fields)
    {
        // The GET comes first because the token must match the antiforgery cookie that this GET
        // sets on the client.
        var html = await client.GetStringAsync(url);
        // The pattern expects the attributes in the order name, type, value. If the markup orders
        // them differently, there is no match and the value taken is empty.
        var token = Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        // Repeated keys are kept as separate pairs. AreaEmployeeTests relies on this to post
        // several employeeIds values.
        return await client.PostAsync(url, new FormUrlEncodedContent(fields.Append(("__RequestVerificationToken", token)).Select(f => KeyValuePair.Create(f.Item1, f.Item2))));
    }

    public static async Task<JsonElement> GetJsonAsync(this HttpClient client, string url)
    {
        return JsonDocument.Parse(await client.GetStringAsync(url)).RootElement;
    }

    /// <summary>
    /// Creates an area through its dialog page and answers its id.
    /// </summary>
    public static async Task<string> CreateAreaAsync(this HttpClient client, string name, int index = 0)
    {
        // The create response is not checked. The id is taken from the first item the name filter
        // returns, so callers pick area names that no other area in the same database contains.
        await client.PostFormAsync("/AccessControl/AccessControlAreas/AccessControlArea/CreateModal", ("ViewModel.Name", name), ("ViewModel.Index", index.ToString()));
        return (await client.GetJsonAsync("/api/ics/access-control/areas/area?filter=" + Uri.EscapeDataString(name))).Strings("id")[0];
    }

    /// <summary>
    /// The property is read from every element of the paged result's "items". JsonElement.ToString
    /// gives "True" or "False" for booleans, which RecordTests compares for isEdu.
    /// </summary>
    public static List<string> Strings(this JsonElement result, string property)
    {
        return result.GetProperty("items").EnumerateArray().Select(item => item.GetProperty(property).ToString()).ToList();
    }
}
