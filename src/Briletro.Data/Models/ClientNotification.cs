/*
 * Describes a notification aimed at a client. It points to its source by Section, SectionId,
 * Reference and SubReference, and carries read and cleared state.
 */
namespace Briletro.Data.Models;

public class ClientNotification
{
    public int Id { get; set; }

    public string ClientType { get; set; } = null!;

    public int? ClientId { get; set; }

    public string? Section { get; set; }

    public int SectionId { get; set; }

    public string Reference { get; set; } = null!;

    public string? SubReference { get; set; }

    public string NotificationText { get; set; } = null!;

    public string? Action { get; set; }

    public string? TrackingStatus { get; set; }

    public int AddedBy { get; set; }

    public DateTime AddedOn { get; set; }

    public string ReadStatus { get; set; } = null!;

    public string ClearedByClient { get; set; } = null!;

    /// <summary>
    /// Read state is kept twice, as the string ReadStatus and the bool IsNotificationRead, and
    /// nothing in this class keeps the two in step.
    /// </summary>
    public bool IsNotificationRead { get; set; }

    /// <summary>
    /// NotMapped excludes NotificationMassage from the database mapping, so it only ever holds a
    /// value set in memory.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public string? NotificationMassage { get; set; }
}
