/*
 * Node row that links to a client only by its ClientId Guid.
 */
using System;

namespace Zalvotia.Ics.Uwb.Clients;

public class UwbClientNode
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
}
