/*
 * Holds a refresh token for a brand name and environment type, along with the time that record was
 * last updated.
 */
using System;

namespace Briletro.Data.Models;

public partial class SignnowConfiguration
{
    public int Id { get; set; }

    public string BrandName { get; set; } = null!;

    /// <summary>
    /// // sandbox, production
    /// </summary>
    public string EnvType { get; set; } = null!;

    public string RefreshToken { get; set; } = null!;

    public DateTime LastUpdated { get; set; }
}
