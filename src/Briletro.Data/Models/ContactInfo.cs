/*
 * An entity with four nullable integer properties, each paired with a nullable navigation of the
 * same name plus the Navigation suffix. Three of these navigations point to Country, each through
 * its own separate property.
 */
namespace Briletro.Data.Models;

public partial class ContactInfo
{
    public int Id { get; set; }

    public int? ContactInfoType { get; set; }

    public int? Country { get; set; }

    public int? Phone1Country { get; set; }

    public int? Phone2Country { get; set; }

    public virtual ContactInfoType? ContactInfoTypeNavigation { get; set; }

    public virtual Country? CountryNavigation { get; set; }

    public virtual Country? Phone1CountryNavigation { get; set; }

    public virtual Country? Phone2CountryNavigation { get; set; }
}
