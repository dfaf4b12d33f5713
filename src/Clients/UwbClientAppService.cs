/*
 * Reads clients through the injected context. GetAsync uses SingleAsync, so an unknown id throws
 * instead of giving null. GetListAsync orders by Id before Skip and Take, so pages don't overlap
 * or skip rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Uwb.Clients;

public class UwbClientAppService(UwbDbContext db) : IUwbClientAppService, ITransientDependency
{
    public Task<UwbClient> GetAsync(Guid id) => db.UwbClients.SingleAsync(client => client.Id == id);

    public Task<List<UwbClient>> GetListAsync(int skipCount, int maxResultCount) =>
        db.UwbClients.OrderBy(client => client.Id).Skip(skipCount).Take(maxResultCount).ToListAsync();
}
