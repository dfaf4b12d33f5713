/*
 * Client row in UwbClients, which the API serializes as id and name.
 */
using System;

namespace Zalvotia.Ics.Uwb.Clients;

public class UwbClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}
