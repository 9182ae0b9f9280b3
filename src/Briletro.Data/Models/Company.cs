/*
 * Stores a company client's identity, tax and filing details, mail-service dates and lifecycle
 * fields as flat columns with no navigation properties.
 */
using System;

namespace Briletro.Data.Models;

public class Company
{
    /// <summary>
    /// CompanyId and Id are two separate int keys, so a join has to pick the right one.
    /// </summary>
    public int CompanyId { get; set; }

    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public string? Dba { get; set; }

    public string Fein { get; set; } = null!;

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public string? ContactName { get; set; }

    public int? Type { get; set; }

    public int? StateOpened { get; set; }

    public string? DocumentNumber { get; set; }

    /// <summary>
    /// Individuals and Services are single strings, not collections, so any list they carry has to
    /// be packed into text.
    /// </summary>
    public string Individuals { get; set; } = null!;

    public string Services { get; set; } = null!;

    /// <summary>
    /// Fye is a non-nullable int, so an unset value reads as 0.
    /// </summary>
    public int Fye { get; set; }

    public string? PrincipalActivity { get; set; }

    public string? BusinessDescription { get; set; }

    public DateOnly? IncorporatedDate { get; set; }

    public string? Website { get; set; }

    /// <summary>
    /// StartMonthYear is a string rather than a date type.
    /// </summary>
    public string StartMonthYear { get; set; } = null!;

    public string FileName { get; set; } = null!;

    public string StateOthers { get; set; } = null!;

    public int? Status { get; set; }

    /// <summary>
    /// CreatedTime and DeletedDate are nullable, so a company with no deletion has DeletedDate
    /// null.
    /// </summary>
    public DateTime? CreatedTime { get; set; }

    public DateTime? DeletedDate { get; set; }

    public string Message { get; set; } = null!;

    public string LateFeeStatus { get; set; } = null!;

    public string WhyClientLeft { get; set; } = null!;

    public string MailServiceStatus { get; set; } = null!;

    public DateOnly? MailServiceStartDate { get; set; }

    public DateOnly? MailServiceDueDate { get; set; }

    public string ConvertedFromLead { get; set; } = null!;

    public string ClientAddedFrom { get; set; } = null!;

    public string AssociationType { get; set; } = null!;

    public int ClientAssociationStatus { get; set; }

    public int LeadId { get; set; }

    public string TempClient { get; set; } = null!;

    /// <summary>
    /// TotalAmount is a decimal, so money values avoid binary floating-point rounding.
    /// </summary>
    public decimal TotalAmount { get; set; }

    public string FilingStatus { get; set; } = null!;
}
