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
    public string DbPath { get; } = Path.Combine(Path.GetTempPath(), $"access-control-{Guid.NewGuid():N}.db");

    public Dictionary<string, string> Settings { get; } = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        Settings["ConnectionStrings:AccessControl"] = $"Data Source={DbPath}";
        builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(Settings));
    }

    public async Task<HttpClient> SignInAsync()
    {
        var client = CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        Assert.Equal(HttpStatusCode.Redirect, (await client.PostFormAsync("/Account/Login", new() { ["UserName"] = "tester" })).StatusCode);
        return client;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        SqliteConnection.ClearAllPools();
        File.Delete(DbPath);
    }
}

public static class HttpClientExtensions
{
    /// <summary>
    /// Posts a page's form as its dialog does: with the antiforgery token that the page's GET renders.
    /// </summary>
    public static async Task<HttpResponseMessage> PostFormAsync(this HttpClient client, string url, Dictionary<string, string> fields)
    {
        var html = await client.GetStringAsync(url);
        fields["__RequestVerificationToken"] = Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        return await client.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    public static async Task<JsonElement> GetJsonAsync(this HttpClient client, string url)
    {
        return JsonDocument.Parse(await client.GetStringAsync(url)).RootElement;
    }

    public static List<string> Strings(this JsonElement result, string property)
    {
        return result.GetProperty("items").EnumerateArray().Select(item => item.GetProperty(property).ToString()).ToList();
    }
}
