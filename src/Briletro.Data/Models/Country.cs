/*
 * Holds one country's code, phone code, name and SortOrder, plus inverse collections for the
 * entities that point at it. Each collection starts as an empty list, so a country with no linked
 * rows enumerates as empty.
 */
using System.Collections.Generic;

namespace Briletro.Data.Models;

public class Country
{
    public int Id { get; set; }

    public string? CountryCode { get; set; }

    public string? CountryPhoneCode { get; set; }

    public string? CountryName { get; set; }

    public int SortOrder { get; set; }

    public virtual ICollection<Address> Addresses { get; set; } = new List<Address>();

    /// <summary>
    /// ContactInfo references a country through three separate keys, so three collections keep each
    /// key's rows apart. Individual uses two keys, for citizenship and residence.
    /// </summary>
    public virtual ICollection<ContactInfo> ContactInfoCountryNavigations { get; set; } = new List<ContactInfo>();

    public virtual ICollection<ContactInfo> ContactInfoPhone1CountryNavigations { get; set; } = new List<ContactInfo>();

    public virtual ICollection<ContactInfo> ContactInfoPhone2CountryNavigations { get; set; } = new List<ContactInfo>();

    public virtual ICollection<Identification> Identifications { get; set; } = new List<Identification>();

    public virtual ICollection<Individual> IndividualCountryCitizenshipNavigations { get; set; } = new List<Individual>();

    public virtual ICollection<Individual> IndividualCountryResidenceNavigations { get; set; } = new List<Individual>();
}
