/*
 * Stores one identity document's type, number, expiry and issuing country.
 */
namespace Briletro.Data.Models;

public class Identification
{
    public int Id { get; set; }

    public int? IndividualId { get; set; }

    public string Type { get; set; } = null!;

    public string Number { get; set; } = null!;

    public DateOnly? Expiration { get; set; }

    public int? Country { get; set; }

    public virtual Country? CountryNavigation { get; set; }

    /// <summary>
    /// Individual is typed as Identification, so it navigates to another Identification row, and
    /// InverseIndividual lists the rows that point back here.
    /// </summary>
    public virtual Identification? Individual { get; set; }

    public virtual ICollection<Identification> InverseIndividual { get; set; } = new List<Identification>();
}
