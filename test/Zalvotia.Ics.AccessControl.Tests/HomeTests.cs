/*
 * Each call to GetPageAsync builds its own host with the given settings and signs in. It seeds two
 * areas, fetches one page, and then disposes the host, which deletes its database. The theories
 * use this to check which home widget each HomeMode setting picks, that the dashboard components
 * appear only when the module feature is on, and which widget files the start page includes.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace Zalvotia.Ics.AccessControl.Tests;

public class HomeTests
{
    private static async Task<string> GetPageAsync(string url, params (string Key, string Value)[] settings)
    {
        using var host = new AccessControlHost();
        foreach (var (key, value) in settings)
        {
            // This must happen before SignInAsync, because the first CreateClient builds the host
            // and reads Settings then.
            host.Settings[key] = value;
        }
        var client = await host.SignInAsync();
        // The areas are created in the reverse of their Index order (Yard 2, Gate 1). The
        // Gate-before-Yard match below therefore proves the list is ordered by Index.
        await client.CreateAreaAsync("Yard", 2);
        await client.CreateAreaAsync("Gate", 1);
        return await client.GetStringAsync(url);
    }

    [Theory]
    [InlineData("1", "access-control-people-and-car-home-widget")]
    [InlineData("2", "access-control-big-home-widget")]
    [InlineData(null, "access-control-big-home-widget")]
    public async Task HomeMode_1_shows_the_people_and_car_widget_and_any_other_or_none_the_big_one(string homeMode, string widget)
    {
        var html = await GetPageAsync("/AccessControl/Home", ("Settings:Ics.AccessControl.HomeMode", homeMode));
        Assert.Contains($"class=\"{widget}\"", html);
        Assert.Contains("<div class=\"ics-home-hexa\">", html);
        Assert.Matches("<li>Gate</li>\\s*<li>Yard</li>", html);
    }

    [Theory]
    [InlineData("true", 2)]
    [InlineData("false", 0)]
    public async Task The_dashboard_renders_the_module_components_only_with_the_feature_on(string enabled, int count)
    {
        var html = await GetPageAsync("/Dashboard", ("Features:AccessControl.EnableModule", enabled));
        // This counts the h2 headings that name either of the two module components: 2 with the
        // feature on, none with it off.
        Assert.Equal(count, Regex.Matches(html, "<h2>AccessControl(BigHomeWidget|PeopleAndCarHomeWidgetDashboardWidgetComponent)</h2>").Count);
    }

    [Fact]
    public async Task The_start_page_shows_the_home_and_list_home_widgets_with_their_existing_files_once()
    {
        var html = await GetPageAsync("/");
        Assert.Contains("class=\"access-control-home-widget\" style=\"height:10rem\"", html);
        Assert.Contains("class=\"access-control-list-home-widget\" style=\"height:50rem\"", html);
        Assert.Contains("class=\"access-control-face-list\" data-count=\"15\"", html);
        // The face list script appears exactly once. WidgetResources.Add skips files already
        // collected, however many widgets declare them.
        Assert.Single(Regex.Matches(html, "AccessControlFaceListWidget/index.js"));
        // No tag for AccessControlHomeWidget/index files appears, even though its widget renders.
        // That is what WidgetResources.Render produces when such a file is missing from the web
        // root or was never declared.
        Assert.DoesNotContain("AccessControlHomeWidget/index", html);
    }

    [Fact]
    public async Task Home3_shows_the_big_widget_and_the_module_index_links_its_pages()
    {
        Assert.Contains("class=\"access-control-big-home-widget\"", await GetPageAsync("/AccessControl/Home3"));
        var index = await GetPageAsync("/AccessControl");
        // The module index must link each of these pages under /AccessControl.
        foreach (var page in new[] { "AccessControlAreas/AccessControlArea", "Records/AccessRecord", "Records/AccessPersonRecord", "Reports/VehicleReport", "Home" })
        {
            Assert.Contains($"href=\"/AccessControl/{page}\"", index);
        }
    }
}
