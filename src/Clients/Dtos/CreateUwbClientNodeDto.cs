/*
 * Input for creating a node, carrying only its client's Guid.
 */
using System;

namespace Zalvotia.Ics.Uwb.Clients.Dtos;

public class CreateUwbClientNodeDto
{
    public Guid ClientId { get; set; }
}
