/*
 * Holds internal assignment data for a referenced record: office, partner, manager and assistant
 * ids, the practice id, the referral source and the language.
 */
namespace Briletro.Data.Models;

public class InternalDatum
{
    public int Id { get; set; }

    public string Reference { get; set; } = null!;

    public int? ReferenceId { get; set; }

    public int? Office { get; set; }

    public int? Partner { get; set; }

    public int? Manager { get; set; }

    public int? Assistant { get; set; }

    /// <summary>
    /// PropertyManager is a required string, while the other staff roles are nullable int ids.
    /// </summary>
    public string PropertyManager { get; set; } = null!;

    public string? ClientAssociation { get; set; }

    public string PracticeId { get; set; } = null!;

    public int? ReferredBySource { get; set; }

    public string? ReferredByName { get; set; }

    public int? Language { get; set; }

    public int? Status { get; set; }

    /// <summary>
    /// LanguageNavigation and ReferredBySourceNavigation pair with the nullable Language and
    /// ReferredBySource keys and stay null until set or loaded.
    /// </summary>
    public virtual Language? LanguageNavigation { get; set; }

    public virtual ReferredBySource? ReferredBySourceNavigation { get; set; }
}
