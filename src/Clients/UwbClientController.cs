/*
 * Exposes the client reads over HTTP. The list comes back wrapped as {items:[...]}, and the page
 * defaults to the first 10, while a single client comes back bare.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Uwb.Clients;

[Route("api/ics/uwb/clients/client")]
public class UwbClientController(IUwbClientAppService service) : ControllerBase
{
    [HttpGet("{id}")]
    public Task<UwbClient> GetAsync(Guid id) => service.GetAsync(id);

    [HttpGet]
    public async Task<object> GetListAsync(int skipCount = 0, int maxResultCount = 10) =>
        new { items = await service.GetListAsync(skipCount, maxResultCount) };
}
