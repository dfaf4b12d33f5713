/*
 * Adds one node for input.ClientId and saves at once. Id stays default so EF Core generates it on
 * Add, and the ClientId is not checked against UwbClients.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Uwb.Clients.Dtos;

namespace Zalvotia.Ics.Uwb.Clients;

public class UwbClientNodeAppService(UwbDbContext db) : IUwbClientNodeAppService, ITransientDependency
{
    public Task CreateAsync(CreateUwbClientNodeDto input)
    {
        db.UwbClientNodes.Add(new UwbClientNode { ClientId = input.ClientId });
        return db.SaveChangesAsync();
    }
}
