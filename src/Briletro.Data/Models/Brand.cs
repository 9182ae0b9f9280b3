/*
 * Holds one brand's setup state, CEO contact, rate and feature switches. Id and SetupStatus are
 * sbyte, so their values range only from -128 to 127.
 */
namespace Briletro.Data.Models;

public class Brand
{
    public sbyte Id { get; set; }

    public sbyte SetupStatus { get; set; }

    public int Type { get; set; }

    public int EntityType { get; set; }

    public DateTime? StartDate { get; set; }

    public int? AdminId { get; set; }

    public string Name { get; set; } = null!;

    public string CeoName { get; set; } = null!;

    public string CeoEmail { get; set; } = null!;

    public string? Logo { get; set; }

    public string? Theme { get; set; }

    public bool? Status { get; set; }

    public decimal Rate { get; set; }

    /// <summary>
    /// The Allow* switches are strings rather than bools, and AllowChangeTemplate is the only one
    /// declared non-nullable.
    /// </summary>
    public string? AllowUploadLogo { get; set; }

    public string? AllowChangePhone { get; set; }

    public string? AllowChangeEmail { get; set; }

    public string? AllowChooseLanding { get; set; }

    public string? AllowChangeChat { get; set; }

    public string AllowChangeTemplate { get; set; } = null!;

    /// <summary>
    /// DefaultModelId and DefaultModelName are stored side by side, so changing one does not update
    /// the other.
    /// </summary>
    public int DefaultModelId { get; set; }

    public string DefaultModelName { get; set; } = null!;
}
