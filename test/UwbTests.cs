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

        Assert.EndsWith($"\"items\":{items}}}", await client.GetStringAsync("/menus/" + name));
    }
}
