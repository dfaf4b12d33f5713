/*
 * Read contract for clients: one client by id, or a page chosen by skip count and maximum size.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Uwb.Clients;

public interface IUwbClientAppService
{
    Task<UwbClient> GetAsync(Guid id);

    Task<List<UwbClient>> GetListAsync(int skipCount, int maxResultCount);
}
