using System;

namespace Briletro.Data.Models;

public partial class Title
{
    public int Id { get; set; }

    public int? CompanyId { get; set; }

    /// <summary>
    /// // 1=Individual 2=Company
    /// </summary>
    public sbyte ClientType { get; set; }

    /// <summary>
    /// Optional, but CompanyOwnerId and CompanyType are plain ints, so they hold 0 when not set.
    /// </summary>
    public int? IndividualId { get; set; }

    public int CompanyOwnerId { get; set; }

    public int CompanyType { get; set; }

    /// <summary>
    /// Named Title1 because a member cannot share the name of its enclosing type Title.
    /// </summary>
    public string Title1 { get; set; } = null!;

    /// <summary>
    /// Nullable: null means no percentage recorded, distinct from 0.
    /// </summary>
    public decimal? Percentage { get; set; }

    /// <summary>
    /// // 0 =deactivate &&  1 = activate  &&  3 = deleted
    /// </summary>
    public int? Status { get; set; }

    /// <summary>
    /// // clientId or titleId
    /// </summary>
    public int ExistingReferenceId { get; set; }

    /// <summary>
    /// // new_by_files , existing_file 
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// // used in company client for effective date
    /// </summary>
    public DateOnly? StartEffectiveDate { get; set; }

    /// <summary>
    /// // used in company client for termination date
    /// </summary>
    public DateOnly? EndEffectiveDate { get; set; }

    public int? ClientAssociationStatus { get; set; }

    /// <summary>
    /// // Partner/Partnership/Owner/Trustee/Other
    /// </summary>
    public string? AssociationType { get; set; }
}
