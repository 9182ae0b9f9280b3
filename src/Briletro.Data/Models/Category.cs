/*
 * An entity with an integer key and a collection of its Service entities.
 */
using System.Collections.Generic;

namespace Briletro.Data.Models;

public partial class Category
{
    public int Id { get; set; }

    /// <summary>
    /// The collection starts as an empty list, so callers can add services without checking for
    /// null.
    /// </summary>
    public virtual ICollection<Service> Services { get; set; } = new List<Service>();
}
