/*
 * Entity recording one interaction on a lead, keyed by LeadId, with its type, message, file
 * reference, author id, timestamp and status.
 */
using System;

namespace Briletro.Data.Models;

public partial class LeadInteraction
{
    public int Id { get; set; }

    public string Type { get; set; } = null!;

    public int LeadId { get; set; }

    public int Labels { get; set; }

    public string Message { get; set; } = null!;

    public string File { get; set; } = null!;

    public int CreatedBy { get; set; }

    public DateTime CreatedTime { get; set; }

    public sbyte Status { get; set; }

    public string EmailSection { get; set; } = null!;
}
