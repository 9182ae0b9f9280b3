/*
 * Stores a person client's name, birth date, tax id, language and country links, and filing
 * status. Its lifecycle fields, from Message through TempClient, match those on Company.
 */
namespace Briletro.Data.Models;

public class Individual
{
    public int Id { get; set; }

    public string FirstName { get; set; } = null!;

    public string MiddleName { get; set; } = null!;

    public string LastName { get; set; } = null!;

    public DateOnly? BirthDate { get; set; }

    public string SsnItinType { get; set; } = null!;

    public string SsnItin { get; set; } = null!;

    public string? Type { get; set; }

    public int? Language { get; set; }

    /// <summary>
    /// CountryResidence and CountryCitizenship are nullable keys backing the two Country
    /// navigations below, which pair with the two Individual collections on Country.
    /// </summary>
    public int? CountryResidence { get; set; }

    public int? CountryCitizenship { get; set; }

    public string FilingStatus { get; set; } = null!;

    /// <summary>
    /// Status is a nullable sbyte here, whereas Company's Status is a nullable int.
    /// </summary>
    public sbyte? Status { get; set; }

    public int AddedByUser { get; set; }

    /// <summary>
    /// CreatedTime is required here, whereas Company's CreatedTime is nullable.
    /// </summary>
    public DateTime CreatedTime { get; set; }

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

    public virtual Country? CountryCitizenshipNavigation { get; set; }

    public virtual Country? CountryResidenceNavigation { get; set; }

    public virtual Language? LanguageNavigation { get; set; }
}
