using System;

namespace Briletro.Data.Models;

public partial class UserLoginHistory
{
    public int Id { get; set; }

    /// <summary>
    /// // user table id
    /// </summary>
    public int UserId { get; set; }

    /// <summary>
    /// All times here are DateTime with no zone on the type; Timezone below is a separate string.
    /// </summary>
    public DateTime? LoginTime { get; set; }

    public string? Ip { get; set; }

    public string? Device { get; set; }

    public string? Browser { get; set; }

    public string? OperatingSystem { get; set; }

    /// <summary>
    /// Null when no logout has been recorded for the session.
    /// </summary>
    public DateTime? LogoutTime { get; set; }

    /// <summary>
    /// // update on every request
    /// </summary>
    public DateTime? LastActivityTime { get; set; }

    /// <summary>
    /// // manual, timeout
    /// </summary>
    public string? LogoutType { get; set; }

    public string? Country { get; set; }

    public string? City { get; set; }

    public string? State { get; set; }

    public string? Timezone { get; set; }

    public string? LatLong { get; set; }

    /// <summary>
    /// // web, mobile_android, mobile_ios, region
    /// </summary>
    public string? Source { get; set; }
}
