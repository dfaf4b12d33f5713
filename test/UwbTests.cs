/*
 * Runs the real host through WebApplicationFactory and drives it over HTTP. Each test calls Start
 * for a fresh SQLite file, a permission list and seeded clients. Start returns an HTTP client and
 * a context on that same file, so the tests can check rows that the requests wrote.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Uwb.Clients;

namespace Zalvotia.Ics.Uwb.Web.Tests;

public class UwbTests
{
    /// <summary>
    /// Reading host.Services builds the host, which runs Program and creates the tables before
    /// seeding. AddRange gives each client a generated Id, which the tests then put in URLs.
    /// </summary>
    private static (HttpClient, UwbDbContext) Start(string granted, params UwbClient[] clients)
    {
        var host = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ConnectionStrings:Uwb", "Data Source=" + Path.GetTempFileName())
            .UseSetting("GrantedPermissions", granted));
        var db = host.Services.CreateScope().ServiceProvider.GetRequiredService<UwbDbContext>();
        db.UwbClients.AddRange(clients);
        db.SaveChanges();
        return (host.CreateClient(), db);
    }

    [Theory]
    [InlineData("Main", "Uwb.UwbClient,Uwb.UwbClientNodeSimulate", """[{"name":"Uwb","displayName":"UWB","url":null,"items":[{"name":"Uwb.UwbClient","displayName":"UWB clients","url":"/Uwb/Clients/UwbClient","items":[]},{"name":"Uwb.UwbClientNodeSimulate","displayName":"Simulation","url":"/Uwb/Clients/UwbClientNodeSimulate","items":[]}]}]""")]
    [InlineData("Main", "", "[]")]
    [InlineData("User", "Uwb.UwbClient", "[]")]
    public async Task MenuHoldsTheUwbGroupOnlyInTheMainMenuWithGrantedItems(string name, string granted, string items)
    {
        var (client, _) = Start(granted);

        // The doubled brace becomes the closing brace of the root item, so only the root's items
        // list is compared.
        Assert.EndsWith($"\"items\":{items}}}", await client.GetStringAsync("/menus/" + name));
    }

    [Fact]
    public async Task CreateVehicleModalShowsTheClientAndCreatesItsNode()
    {
        var truck = new UwbClient { Name = "Truck 7" };
        var (client, db) = Start(null, truck);
        var url = "/Uwb/Clients/UwbClientNode/CreateModal?clientId=" + truck.Id;

        var page = await client.GetStringAsync(url);
        Assert.Contains("Truck 7", page);

        // Collects the name and value of every hidden input in the form and posts them back
        // unchanged.
        var hidden = Regex.Matches(page, "<input (?=[^>]*hidden)[^>]*name=\"(.+?)\"[^>]*value=\"(.+?)\"");
        var response = await client.PostAsync(url, new FormUrlEncodedContent(
            hidden.ToDictionary(field => field.Groups[1].Value, field => field.Groups[2].Value)));

        Assert.Equal(204, (int)response.StatusCode);
        // Single also proves that exactly one node was written.
        Assert.Equal(truck.Id, db.UwbClientNodes.Single().ClientId);
    }

    [Fact]
    public async Task SelectorApiPagesClientsAndLoadsOne()
    {
        UwbClient[] clients = [new() { Name = "A" }, new() { Name = "B" }, new() { Name = "C" }];
        var (client, _) = Start(null, clients);
        const string url = "/api/ics/uwb/clients/client";

        // With three clients, maxResultCount=2 gives two objects and skipCount=2 gives the third.
        // Pages follow Id order, not name order, so the test checks that each Id appears once
        // across both pages.
        var first = await client.GetStringAsync(url + "?maxResultCount=2");
        var pages = first + await client.GetStringAsync(url + "?skipCount=2");
        Assert.Matches("^{\"items\":\\[{[^}]+},{[^}]+}]}$", first);
        Assert.All(clients, c => Assert.Single(Regex.Matches(pages, $"{c.Id}")));
        Assert.Equal($"{{\"id\":\"{clients[1].Id}\",\"name\":\"B\"}}", await client.GetStringAsync($"{url}/{clients[1].Id}"));
    }
}
