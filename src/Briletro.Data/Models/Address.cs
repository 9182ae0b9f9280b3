/*
 * Stores one postal address tied to its owner through Reference and ReferenceId. AddressType,
 * State and Country are nullable int keys, each paired with a virtual navigation property.
 */
namespace Briletro.Data.Models;

public class Address
{
    public int Id { get; set; }

    public int? AddressType { get; set; }

    public string? Reference { get; set; }

    public int? ReferenceId { get; set; }

    public string? Address1 { get; set; }

    public string? Address2 { get; set; }

    public string? City { get; set; }

    public int? State { get; set; }

    public string? Zip { get; set; }

    public int? Country { get; set; }

    public int? Status { get; set; }

    /// <summary>
    /// Each navigation stays null until it is set or loaded, while the int key beside it holds the
    /// same reference as a raw id.
    /// </summary>
    public virtual AddressType? AddressTypeNavigation { get; set; }

    public virtual Country? CountryNavigation { get; set; }

    public virtual State? StateNavigation { get; set; }
}
