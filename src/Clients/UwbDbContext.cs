/*
 * EF Core context over the client and node tables; EnsureCreated at startup builds both.
 */
using Microsoft.EntityFrameworkCore;

namespace Zalvotia.Ics.Uwb.Clients;

public class UwbDbContext(DbContextOptions<UwbDbContext> options) : DbContext(options)
{
    public DbSet<UwbClient> UwbClients => Set<UwbClient>();
    public DbSet<UwbClientNode> UwbClientNodes => Set<UwbClientNode>();
}
