/*
 * Plain entity holding notification preferences for one StaffId within one Section, with each
 * channel's settings kept as its own string.
 */
namespace Briletro.Data.Models;

public partial class BriletroNotificationSetting
{
    public int Id { get; set; }

    public int StaffId { get; set; }

    public string Section { get; set; } = null!;

    /// <summary>
    /// Starts as null despite the non-nullable type, so it must be set before the row is saved.
    /// </summary>
    public string EmailSettings { get; set; } = null!;

    public string TeamsSettings { get; set; } = null!;

    public string BriletroSettings { get; set; } = null!;

    public string FileSettings { get; set; } = null!;

    public string FollowupSettings { get; set; } = null!;

    public string SosSettings { get; set; } = null!;
}
