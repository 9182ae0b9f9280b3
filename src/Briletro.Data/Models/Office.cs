/*
 * Entity row for an office. It covers identity and brand, address and contact data, payment
 * provider tokens and accounts, website and chat options, subscription state and staffing limits.
 * It holds values only. Several numeric-looking values, such as SetupPrice, MonthlyPrice and the
 * NoOf counts, are strings, so any arithmetic on them needs parsing first.
 */
using System;

namespace Briletro.Data.Models;

public partial class Office
{
    public int Id { get; set; }

    public string? IsSingleAcc { get; set; }

    public int SalesAgentId { get; set; }

    public string Type { get; set; } = null!;

    public sbyte FromType { get; set; }

    public sbyte BrandId { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// A string, distinct from the int Id. Other entities here carry OfficeId as an int, so the two
    /// values cannot be used interchangeably without conversion.
    /// </summary>
    public string OfficeId { get; set; } = null!;

    public string EfinLicence { get; set; } = null!;

    /// <summary>
    /// Nullable DateOnly, so an office may have no expiration date recorded.
    /// </summary>
    public DateOnly? EfinExpirationDate { get; set; }

    public string MerchantName { get; set; } = null!;

    public string MerchantToken { get; set; } = null!;

    public string? NmiMerchantToken { get; set; }

    public string UsaepayMerchantToken { get; set; } = null!;

    public string UsaepayMerchantPin { get; set; } = null!;

    public sbyte PrimaryMerchantToken { get; set; }

    public string? Address { get; set; }

    public string City { get; set; } = null!;

    public int? State { get; set; }

    public string Zip { get; set; } = null!;

    public string Email { get; set; } = null!;

    public string FromEmail { get; set; } = null!;

    public string? Phone { get; set; }

    public string? Fax { get; set; }

    public string Photo { get; set; } = null!;

    public string Dba { get; set; } = null!;

    public int StateInc { get; set; }

    public int CompanyType { get; set; }

    public int EmailTemplate { get; set; }

    public sbyte Status { get; set; }

    public decimal OverrideRate { get; set; }

    public string BankName { get; set; } = null!;

    public string AccNum { get; set; } = null!;

    public string RountingNum { get; set; } = null!;

    public string? Paypal { get; set; }

    public string? Zelle { get; set; }

    public string Venmo { get; set; } = null!;

    public string CashApp { get; set; } = null!;

    public string? Gpay { get; set; }

    public string? PaypalQr { get; set; }

    public sbyte RoyaltyStructure { get; set; }

    public int TerritoryStatus { get; set; }

    public string? PaymentOptions { get; set; }

    public string ChatCode { get; set; } = null!;

    public string? IsNmiSync { get; set; }

    public string CustomerVaultId { get; set; } = null!;

    public int RegisterFrom { get; set; }

    public string IsEditCss { get; set; } = null!;

    public string? TemplateId { get; set; }

    public string Theme { get; set; } = null!;

    public string? WebsitesUrl { get; set; }

    public string? IsWhiteLevel { get; set; }

    public string? SetupPrice { get; set; }

    public string? MonthlyPrice { get; set; }

    public string? IsSetupWaived { get; set; }

    /// <summary>
    /// IsSubscriptionCancel is an int and SubscriptionCancelledAt is a nullable DateTime. Nothing
    /// here keeps them consistent, so set both together.
    /// </summary>
    public int IsSubscriptionCancel { get; set; }

    public DateTime? SubscriptionCancelledAt { get; set; }

    public string? IsSubscriptionExpired { get; set; }

    public string? EinNumber { get; set; }

    /// <summary>
    /// These ten option flags are nullable bools, so each has three states: true, false, or null
    /// when never set.
    /// </summary>
    public bool? PhoneCheckbox { get; set; }

    public bool? ChatCheckbox { get; set; }

    public bool? WhatsappCheckbox { get; set; }

    public bool? FormCheckbox { get; set; }

    public bool? MailCheckbox { get; set; }

    public bool? ManagerCheckbox { get; set; }

    public bool? UrlCheckbox { get; set; }

    public bool? LogoCheckbox { get; set; }

    public bool? LandingpageCheckbox { get; set; }

    public bool? TemplateCheckbox { get; set; }

    /// <summary>
    /// Coordinates are stored as strings, so distance math needs them parsed to numbers first.
    /// </summary>
    public string? Latitude { get; set; }

    public string? Longitude { get; set; }

    /// <summary>
    /// Required strings, not ints, so a count must be parsed before it is compared with a number of
    /// staff.
    /// </summary>
    public string NoOfOfficeAdmin { get; set; } = null!;

    public string NoOfClientManager { get; set; } = null!;

    public string NoOfAssistants { get; set; } = null!;

    public int? UpdatedBy { get; set; }

    public string? WebGroupEmail { get; set; }
}
