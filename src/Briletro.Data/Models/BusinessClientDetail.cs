namespace Briletro.Data.Models;

/// <summary>
/// Strings initialised with null! must all be assigned before insert, even when the value is empty.
/// These include CompanyName, FederalId, ContactEmail, PracticeId, the date strings, Status,
/// StartMonth and StartYear.
/// </summary>
public class BusinessClientDetail
{
    public int Id { get; set; }

    public int Type { get; set; }

    /// <summary>
    /// Office, Manager, Partner and Assistant hold ids. The display names sit in OfficeName,
    /// ManagerName, PartnerName and AssistantName, and this class does not keep the two in step.
    /// </summary>
    public int Office { get; set; }

    public int Manager { get; set; }

    public int Partner { get; set; }

    public int Assistant { get; set; }

    public int ReferredBySourceValue { get; set; }

    public int ReferenceId { get; set; }

    public string? StateOfIncorporation { get; set; }

    public string CompanyName { get; set; } = null!;

    public string FederalId { get; set; } = null!;

    public string? Dba { get; set; }

    public string TypeOfCompany { get; set; } = null!;

    public string ClientFye { get; set; } = null!;

    public string? BusinessDescription { get; set; }

    public string? ContactType { get; set; }

    public string? ContactFirstName { get; set; }

    public string? ContactLastName { get; set; }

    public string? ContactPhone { get; set; }

    public string? ContactWhatsapp { get; set; }

    public string ContactEmail { get; set; } = null!;

    public string? ContactAddress { get; set; }

    public string? ContactCity { get; set; }

    public string? ContactState { get; set; }

    public string? ContactCountry { get; set; }

    public string? ContactZip { get; set; }

    public string? OwnerTitle { get; set; }

    public string? OwnershipPercentage { get; set; }

    public string? OwnerName { get; set; }

    public string? OwnerFirstName { get; set; }

    public string? OwnerLastName { get; set; }

    public string? OwnerDob { get; set; }

    public string? OwnerSsn { get; set; }

    public string? OwnerLanguage { get; set; }

    public string? OwnerCountry { get; set; }

    public string? OwnerResidence { get; set; }

    public string? OwnerPhone { get; set; }

    public string? OwnerWhatsapp { get; set; }

    public string? OwnerEmail { get; set; }

    public string? OwnerAddress { get; set; }

    public string? OfficeId { get; set; }

    public string? OfficeName { get; set; }

    public string? PartnerName { get; set; }

    public string? ManagerName { get; set; }

    public string? AssistantName { get; set; }

    public string? ClientAssociation { get; set; }

    public string PracticeId { get; set; } = null!;

    public string? ReferredBySource { get; set; }

    public string? ReferredByName { get; set; }

    public string? InternalLanguage { get; set; }

    public string ProjectCategory { get; set; } = null!;

    /// <summary>
    /// Dates are stored as text, so nothing checks the format when a value is assigned.
    /// </summary>
    public string CreatedDate { get; set; } = null!;

    public string IncorporatedDate { get; set; } = null!;

    public string Status { get; set; } = null!;

    public string SalesTaxCertificate { get; set; } = null!;

    public string? SalesTaxUserId { get; set; }

    public string? SalesTaxPassword { get; set; }

    public string? SalesTaxPartner { get; set; }

    public string? SalesTaxDescription { get; set; }

    public string Rt6UserId { get; set; } = null!;

    public string? Rt6Password { get; set; }

    public string? ResortTaxAccount { get; set; }

    public string? ResortTaxUserId { get; set; }

    public string? ResortTaxPassword { get; set; }

    public string? SolidWaste { get; set; }

    public string? SolidWasteUserId { get; set; }

    public string? SolidWastePassword { get; set; }

    public string? TeldeliaUserId { get; set; }

    public string? TeldeliaPassword { get; set; }

    public string? LeafpayUserId { get; set; }

    public string? LeafpayPassword { get; set; }

    public string? LeafpayPin { get; set; }

    public string? Passport { get; set; }

    public string? Visa { get; set; }

    public string? State { get; set; }

    public string SalesTaxType { get; set; } = null!;

    /// <summary>
    /// Month and year are separate strings, and nothing here checks that together they form a valid
    /// date.
    /// </summary>
    public string StartMonth { get; set; } = null!;

    public string StartYear { get; set; } = null!;
}
