/*
 * Lookup entity for a referral source with field-type options, linked to InternalDatum rows.
 */
using System.Collections.Generic;

namespace Briletro.Data.Models;

public partial class ReferredBySource
{
    public int Id { get; set; }

    public string Source { get; set; } = null!;

    public sbyte ReferredByDetails { get; set; }

    public string ChooseOption { get; set; } = null!;

    public string FieldType { get; set; } = null!;

    public int? Status { get; set; }

    /// <summary>
    /// Starts as an empty list, so it is never null on a new instance.
    /// </summary>
    public virtual ICollection<InternalDatum> InternalData { get; set; } = new List<InternalDatum>();
}
