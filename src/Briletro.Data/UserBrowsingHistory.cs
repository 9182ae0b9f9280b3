using System;

namespace Briletro.Data.Models;

public partial class UserBrowsingHistory
{
    public int Id { get; set; }

    /// <summary>
    /// // Reference to UserLoginHistory Id
    /// </summary>
    public int SessionId { get; set; }

    /// <summary>
    /// // Page names separated by comma
    /// </summary>
    public string? Pages { get; set; }

    /// <summary>
    /// // URLs separated by comma
    /// </summary>
    public string? Urls { get; set; }

    /// <summary>
    /// // Number of pages visited
    /// </summary>
    public int PageCount { get; set; }

    /// <summary>
    /// PageCount is stored apart from Pages and Urls and nothing here recounts it, so update it
    /// whenever they change.
    /// </summary>
    public int UserId { get; set; }

    public DateTime? Date { get; set; }
}
