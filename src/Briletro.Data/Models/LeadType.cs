/*
 * Lookup entity pairing an Id with an optional Type text.
 */
using System;

namespace Briletro.Data.Models;

public partial class LeadType
{
    public int Id { get; set; }

    public string? Type { get; set; }
}
