/*
 * Entity row describing an invoice: the client, reference and order it belongs to, what was sold,
 * the money figures and the status markers. It holds values only. Several flag-named and amount
 * fields are strings, and this class does not define which values they accept.
 */
using System;

namespace Briletro.Data.Models;

public partial class InvoiceInfo
{
    public int Id { get; set; }

    /// <summary>
    /// sbyte, so only codes from -128 to 127 fit here.
    /// </summary>
    public sbyte Type { get; set; }

    public int ClientId { get; set; }

    public int ReferenceId { get; set; }

    public int OrderId { get; set; }

    public string? IsOrder { get; set; }

    public string ServiceOrBundle { get; set; } = null!;

    public sbyte NewExisting { get; set; }

    public int ExistingReferenceId { get; set; }

    public string StartMonthYear { get; set; } = null!;

    public string? ExistingPracticeId { get; set; }

    public int CreatedBy { get; set; }

    public string CreatedTime { get; set; } = null!;

    public string IsRefund { get; set; } = null!;

    /// <summary>
    /// TotalAmount is text while ActualTotalPrice and DiscountAmount are decimal, so comparing or
    /// summing them needs a parse step first.
    /// </summary>
    public string TotalAmount { get; set; } = null!;

    public decimal ActualTotalPrice { get; set; }

    public decimal DiscountAmount { get; set; }

    public sbyte PaymentStatus { get; set; }

    public sbyte Status { get; set; }

    public string? IsRecurrence { get; set; }

    public string WillCreateProject { get; set; } = null!;

    public string ProjectTemplateId { get; set; } = null!;

    public string? Pattern { get; set; }

    public int StartIndex { get; set; }

    public int StartYear { get; set; }

    public string? DuplicateProject { get; set; }

    public string? BillTimeServiceOrder { get; set; }

    public string? ContainBillTimeService { get; set; }

    /// <summary>
    /// Nullable, unlike PaymentStatus and Status, so an unset value stays null instead of
    /// defaulting to 0.
    /// </summary>
    public sbyte? BillTimeServiceOrderStatus { get; set; }

    public string IsNoteVisible { get; set; } = null!;
}
