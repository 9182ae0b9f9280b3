/*
 * Stores a notification for a user, with its source Reference and ReferenceId, the sender and
 * recipient fields, a tracking text, and read and cleared state.
 */
using System;

namespace Briletro.Data.Models;

public class GeneralNotification
{
    public int Id { get; set; }

    public string NotificationText { get; set; } = null!;

    public string Reference { get; set; } = null!;

    public int? ReferenceId { get; set; }

    /// <summary>
    /// What can user do with this message
    /// </summary>
    public string? Action { get; set; }

    public string? TrackingStatus { get; set; }

    public int UserId { get; set; }

    public string UserType { get; set; } = null!;

    public int AddedBy { get; set; }

    public int WillReceiveOn { get; set; }

    public int AssignToUser { get; set; }

    public DateTime AddedOn { get; set; }

    /// <summary>
    /// ReadStatus is a required string while IsCleared is nullable, so an unset IsCleared reads as
    /// null.
    /// </summary>
    public string ReadStatus { get; set; } = null!;

    public string? IsCleared { get; set; }
}
