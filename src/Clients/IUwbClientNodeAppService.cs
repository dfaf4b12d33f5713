/*
 * Write contract that creates one node for a client.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Uwb.Clients.Dtos;

namespace Zalvotia.Ics.Uwb.Clients;

public interface IUwbClientNodeAppService
{
    Task CreateAsync(CreateUwbClientNodeDto input);
}
