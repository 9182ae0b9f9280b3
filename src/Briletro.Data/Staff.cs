/*
 * Describes one staff account: the brand, name and identity details, licence data, contact
 * numbers, login name and password, role and security level, pay rate and status flags.
 */
using System;

namespace Briletro.Data.Models;

public partial class Staff
{
    public int Id { get; set; }

    public string BrandId { get; set; } = null!;

    public sbyte SetupStatus { get; set; }

    public string? Type { get; set; }

    public string FirstName { get; set; } = null!;

    public string? MiddleName { get; set; }

    public string LastName { get; set; } = null!;

    public DateOnly? BirthDate { get; set; }

    /// <summary>
    /// SsnItinType is required while SsnItin may be null, so the type can be set without the
    /// number.
    /// </summary>
    public string SsnItinType { get; set; } = null!;

    public string? SsnItin { get; set; }

    public string? PtinLicence { get; set; }

    public DateOnly? PtinExpirationDate { get; set; }

    public string? Department { get; set; }

    public string? Phone { get; set; }

    public string? Cell { get; set; }

    public string? Extension { get; set; }

    public int? Test { get; set; }

    public string User { get; set; } = null!;

    /// <summary>
    /// The value is non-nullable, but null! only silences the compiler's nullable warning, so a new
    /// Staff holds null here until it is assigned.
    /// </summary>
    public string Password { get; set; } = null!;

    public DateOnly Date { get; set; }

    public int? SecurityLevel { get; set; }

    public int? Status { get; set; }

    public string? Photo { get; set; }

    public string? IsDelete { get; set; }

    public int Role { get; set; }

    public string? OfficeManager { get; set; }

    /// <summary>
    /// A whole-number rate, so fractional amounts cannot be stored.
    /// </summary>
    public int? HourlyRate { get; set; }

    public string? ColorCode { get; set; }

    public string? MobileNo { get; set; }

    public string? WhatsappNo { get; set; }

    public string? Otp { get; set; }

    /// <summary>
    /// Null when no termination date is set. Nothing in this class ties it to Status or IsDelete.
    /// </summary>
    public DateOnly? Termination { get; set; }

    public string? Address { get; set; }

    public string? ClientBrand { get; set; }

    /// <summary>
    /// // in azure b2c  // this is not in use anymore because B2c storing password and email verification
    /// </summary>
    public string? AzureUserId { get; set; }

    public int TerritoryStatus { get; set; }

    public string? ChatCreatedStatus { get; set; }
}
