/*
 * Entity holding the recurrence schedule attached to one invoice through InvoiceId: its start
 * point, due rules, duration limits and next occurrence date. It only stores these values and
 * computes none of them.
 */
using System;

namespace Briletro.Data.Models;

public partial class InvoiceRecurence
{
    public int Id { get; set; }

    public int InvoiceId { get; set; }

    public string? PaymentMethod { get; set; }

    public sbyte FyStartingIndex { get; set; }

    /// <summary>
    /// DateOnly has no time of day, so StartDate, UntilDate, NextOccuranceDate and InvoiceDate
    /// compare by calendar day only.
    /// </summary>
    public DateOnly StartDate { get; set; }

    public int StartIndex { get; set; }

    public int StartYear { get; set; }

    public string? Pattern { get; set; }

    public int? DueType { get; set; }

    public string? DueDay { get; set; }

    public string? DueMonth { get; set; }

    /// <summary>
    /// Non-nullable ints, so an unset due day, month or year reads as 0 rather than null.
    /// </summary>
    public int ActualDueDay { get; set; }

    public int ActualDueMonth { get; set; }

    public int ActualDueYear { get; set; }

    public string? DurationType { get; set; }

    public int? DurationTime { get; set; }

    public DateOnly? UntilDate { get; set; }

    public string TotalGenerationTime { get; set; } = null!;

    public string? RemainingGeneration { get; set; }

    public DateOnly? NextOccuranceDate { get; set; }

    public int Status { get; set; }

    public string DueDate { get; set; } = null!;

    public DateOnly? InvoiceDate { get; set; }

    public string ContinueRecurrence { get; set; } = null!;

    public string RecurrenceIsGenerate { get; set; } = null!;

    public string AutomaticRecurrence { get; set; } = null!;

    public string StopRecurrence { get; set; } = null!;

    public string? QuarterShift { get; set; }
}
