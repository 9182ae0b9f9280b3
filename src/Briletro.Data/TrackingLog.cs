/*
 * A log entry recording a status value for a section, with an optional project, notes and a
 * creation time.
 */
using System;

namespace Briletro.Data.Models;

public partial class TrackingLog
{
    /// <summary>
    /// Unsigned, so it cannot hold a negative value, unlike ProjectId.
    /// </summary>
    public uint Id { get; set; }

    public uint StuffId { get; set; }

    public uint StatusValue { get; set; }

    public uint SectionId { get; set; }

    public int? ProjectId { get; set; }

    /// <summary>
    /// // client_basic_info_log
    /// </summary>
    public string? RelatedTableName { get; set; }

    public string? Comment { get; set; }

    public string? CancleNote { get; set; }

    public DateTime CreatedTime { get; set; }
}
