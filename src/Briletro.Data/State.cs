/*
 * A state with an optional code and name. Addresses starts as an empty list, not null.
 */
using System.Collections.Generic;

namespace Briletro.Data.Models;

public partial class State
{
    public int Id { get; set; }

    public string? StateCode { get; set; }

    public string? StateName { get; set; }

    public virtual ICollection<Address> Addresses { get; set; } = new List<Address>();
}
