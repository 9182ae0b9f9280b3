/*
 * Names an address category; Addresses starts as an empty list, so a type with no linked rows
 * enumerates as empty.
 */
using System;
using System.Collections.Generic;

namespace Briletro.Data.Models;

public class AddressType
{
    public int Id { get; set; }

    public string Type { get; set; } = null!;

    public int? Status { get; set; }

    public virtual ICollection<Address> Addresses { get; set; } = new List<Address>();
}
