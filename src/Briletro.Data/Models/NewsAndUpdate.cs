/*
 * Entity for a news or update message, with targeting fields for department, office, office type
 * and client, plus separate deletion and read markers.
 */
using System;

namespace Briletro.Data.Models;

public partial class NewsAndUpdate
{
    public int Id { get; set; }

    public string Priority { get; set; } = null!;

    public int Department { get; set; }

    public int? Office { get; set; }

    public int OfficeType { get; set; }

    /// <summary>
    /// IsAll and the two deleted markers are ints, not bools, while IsNotificationRead is a bool,
    /// so compare each with its own type.
    /// </summary>
    public int IsAll { get; set; }

    public string NewsType { get; set; } = null!;

    public string Subject { get; set; } = null!;

    public string Message { get; set; } = null!;

    public int CreatedBy { get; set; }

    public int IsAdminDeleted { get; set; }

    public int IsNotificationDeleted { get; set; }

    public DateTime CreatedType { get; set; }

    public int? ClientType { get; set; }

    public int? ClientOffice { get; set; }

    public string? ClientId { get; set; }

    public string? ClearedByClient { get; set; }

    public bool IsNotificationRead { get; set; }
}
