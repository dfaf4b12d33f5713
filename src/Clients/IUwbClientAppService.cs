using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Uwb.Clients;

public interface IUwbClientAppService
{
    Task<UwbClient> GetAsync(Guid id);
}
