/*
 * Per-state pricing and timing row: StateId with its name, a decimal RetailPrice, Cost kept as
 * text, and day counts to start and complete.
 */
using System;

namespace Briletro.Data.Models;

public partial class NewCompanySetup
{
    public int Id { get; set; }

    public int StateId { get; set; }

    public string StateName { get; set; } = null!;

    public decimal RetailPrice { get; set; }

    public string Cost { get; set; } = null!;

    public int DayToStart { get; set; }

    public int DayToComplete { get; set; }

    public sbyte Status { get; set; }

    public int? Type { get; set; }

    public int? StateStatus { get; set; }
}
