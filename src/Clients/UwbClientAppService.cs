using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Uwb.Clients;

public class UwbClientAppService(UwbDbContext db) : IUwbClientAppService, ITransientDependency
{
    public Task<UwbClient> GetAsync(Guid id) => db.UwbClients.SingleAsync(client => client.Id == id);
}
