using System;

namespace Briletro.Data.Models;

/// <summary>
/// // add the data on the subpart of the web_details page
/// </summary>
public partial class WebMember
{
    public int Id { get; set; }

    public int OfficeId { get; set; }

    /// <summary>
    /// Text, not an int like CreatedBy, so the ids need parsing before numeric use.
    /// </summary>
    public string StaffIds { get; set; } = null!;

    /// <summary>
    /// // user_id
    /// </summary>
    public int CreatedBy { get; set; }

    /// <summary>
    /// // user_id
    /// </summary>
    public int UpdatedBy { get; set; }

    public DateTime CreatedAt { get; set; }

    public DateTime UpdatedAt { get; set; }
}
