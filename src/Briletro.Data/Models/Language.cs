/*
 * Language lookup entity with navigation collections to Individual and InternalDatum rows.
 */
using System.Collections.Generic;

namespace Briletro.Data.Models;

public partial class Language
{
    public int Id { get; set; }

    public string? Language1 { get; set; }

    public int? Status { get; set; }

    /// <summary>
    /// Starts as an empty list, so a new instance never yields null here.
    /// </summary>
    public virtual ICollection<Individual> Individuals { get; set; } = new List<Individual>();

    public virtual ICollection<InternalDatum> InternalData { get; set; } = new List<InternalDatum>();
}
