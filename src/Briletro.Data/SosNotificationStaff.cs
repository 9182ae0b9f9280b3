/*
 * Records one recipient of an SosNotification, keyed by SosNotificationId, with that recipient's
 * office and their read, assignment and delete flags.
 */
namespace Briletro.Data.Models;

public partial class SosNotificationStaff
{
    public int Id { get; set; }

    public int SosNotificationId { get; set; }

    /// <summary>
    /// // user_id
    /// </summary>
    public int StaffId { get; set; }

    /// <summary>
    /// // added_by_user_id
    /// </summary>
    public int Office { get; set; }

    /// <summary>
    /// // office_id
    /// </summary>
    public string OfficeId { get; set; } = null!;

    public int ReadStatus { get; set; }

    /// <summary>
    /// Kept separate from ReadStatus, so the two can hold different values.
    /// </summary>
    public sbyte NotificationRead { get; set; }

    public string? AssignedStatus { get; set; }

    public sbyte DeleteStatus { get; set; }
}
