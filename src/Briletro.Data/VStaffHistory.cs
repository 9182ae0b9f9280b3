/*
 * Flattens a staff member's login session, browsing summary, profile, office and department data
 * into one row, with each group marked by its Staff, Office or Department name prefix. The class
 * has no Id property and no navigation links, so those prefixes are the only grouping, and nothing
 * here makes StaffId unique.
 */
using System;

namespace Briletro.Data.Models;

public partial class VStaffHistory
{
    public int StaffId { get; set; }

    /// <summary>
    /// The login, last-activity and logout times are all nullable, so any of them may be missing
    /// from a row and needs a null check before it is compared.
    /// </summary>
    public DateTime? StaffLoginTime { get; set; }

    public string? StaffDevice { get; set; }

    public string? StaffBrowser { get; set; }

    public string? StaffOperatingSystem { get; set; }

    public string? StaffCountry { get; set; }

    public string? StaffCity { get; set; }

    public string? StaffState { get; set; }

    public string? StaffTimezone { get; set; }

    public string? StaffLatLong { get; set; }

    public DateTime? StaffLastActivityTime { get; set; }

    public DateTime? StaffLogoutTime { get; set; }

    /// <summary>
    /// Shares its name with UserLoginHistory.LogoutType, whose comment lists manual and timeout.
    /// </summary>
    public string? StaffLogoutType { get; set; }

    /// <summary>
    /// // page names separated by comma
    /// </summary>
    public string? StaffBrowsingPages { get; set; }

    /// <summary>
    /// Non-nullable, so it reads 0 on a new instance even when StaffBrowsingPages is null.
    /// </summary>
    public int StaffBrowsingPageCount { get; set; }

    public string StaffFirstName { get; set; } = null!;

    public string? StaffMiddleName { get; set; }

    public string StaffLastName { get; set; } = null!;

    public string StaffSsnItinType { get; set; } = null!;

    public string? StaffSsnItin { get; set; }

    public string? StaffPhone { get; set; }

    public string? StaffCell { get; set; }

    public string StaffEmail { get; set; } = null!;

    /// <summary>
    /// // Hash
    /// </summary>
    public string StaffPassword { get; set; } = null!;

    /// <summary>
    /// A DateOnly, so it carries no time of day, unlike the DateTime session fields above.
    /// </summary>
    public DateOnly StaffDate { get; set; }

    public string? StaffPhoto { get; set; }

    public int StaffRole { get; set; }

    public string? StaffOfficeManager { get; set; }

    public int? StaffHourlyRate { get; set; }

    public string? StaffColorCode { get; set; }

    public string? StaffMobileNo { get; set; }

    public string? StaffWhatsappNo { get; set; }

    /// <summary>
    /// Stored as an int rather than a bool, and this class does not restrict which values appear.
    /// </summary>
    public int StaffIsEmailVerified { get; set; }

    public int StaffIsSetupComplete { get; set; }

    public string? StaffChatCreatedStatus { get; set; }

    public string OfficeIsSingleAcc { get; set; } = null!;

    public string OfficeName { get; set; } = null!;

    public string OfficeId { get; set; } = null!;

    public string? OfficeMerchantName { get; set; }

    public string? OfficeMerchantToken { get; set; }

    public string OfficeAddress { get; set; } = null!;

    public string OfficeCity { get; set; } = null!;

    /// <summary>
    /// A nullable int, while StaffState is a string, so the two cannot be compared directly.
    /// </summary>
    public int? OfficeState { get; set; }

    public string? OfficeZip { get; set; }

    public string OfficeEmail { get; set; } = null!;

    public string? OfficePhone { get; set; }

    public string? OfficeFax { get; set; }

    public string? OfficePhoto { get; set; }

    public int OfficeEmailTemplate { get; set; }

    /// <summary>
    /// A signed byte, so its values run from -128 to 127.
    /// </summary>
    public sbyte OfficeStatus { get; set; }

    public string? OfficeBankName { get; set; }

    public string? OfficeAccNum { get; set; }

    public string? OfficeRountingNum { get; set; }

    public string? OfficePaypal { get; set; }

    public string? OfficeZelle { get; set; }

    public string? OfficeVenmo { get; set; }

    public string? OfficeCashApp { get; set; }

    public string? OfficeGpay { get; set; }

    public string? OfficePaypalQr { get; set; }

    public sbyte OfficeRoyaltyStructure { get; set; }

    public int OfficeTerritoryStatus { get; set; }

    public string? OfficeChatCode { get; set; }

    public string? OfficeIsNmiSync { get; set; }

    public string? OfficeCustomerVaultId { get; set; }

    public int OfficeRegisterFrom { get; set; }

    public string? OfficeIsEditCss { get; set; }

    public string? OfficeTemplateId { get; set; }

    public string? OfficeWebsitesUrl { get; set; }

    /// <summary>
    /// Non-nullable, so every row carries a department id, and the department name, manager names
    /// and email are required strings.
    /// </summary>
    public int DepartmentId { get; set; }

    public string DepartmentName { get; set; } = null!;

    public string DepartmentManagerFname { get; set; } = null!;

    public string DepartmentManagerLname { get; set; } = null!;

    public string? DepartmentExtension { get; set; }

    public string DepartmentEmail { get; set; } = null!;
}
