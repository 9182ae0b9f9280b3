/*
 * Per-state pricing row for a ServiceId. It holds RetailPrice as a decimal but Cost as a string,
 * with day counts to start and complete.
 */
using System;

namespace Briletro.Data.Models;

public partial class ServicePricingSetup
{
    public int Id { get; set; }

    public int ServiceId { get; set; }

    public int StateId { get; set; }

    public string StateName { get; set; } = null!;

    public decimal RetailPrice { get; set; }

    public string Cost { get; set; } = null!;

    public int? Type { get; set; }

    public int? StateStatus { get; set; }

    public int DayToStart { get; set; }

    public int DayToComplete { get; set; }

    public int Status { get; set; }
}
