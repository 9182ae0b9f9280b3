/*
 * Entity row for one ordered service. It holds a serial number, planned and actual dates, client
 * and reference links, status, quantity and assignment, and ties the order to an invoice by
 * InvoiceId.
 */
using System;

namespace Briletro.Data.Models;

public partial class Order
{
    public int Id { get; set; }

    public int OrderSerialId { get; set; }

    /// <summary>
    /// All five dates are nullable DateTime, so an order can exist before any of them is set.
    /// </summary>
    public DateTime? OrderDate { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? CompleteDate { get; set; }

    public DateTime? TargetStartDate { get; set; }

    public DateTime? TargetCompleteDate { get; set; }

    /// <summary>
    /// TotalOfOrder is a string, and so is NewExisting further down, while InvoiceInfo keeps
    /// NewExisting as sbyte.
    /// </summary>
    public string TotalOfOrder { get; set; } = null!;

    public string Tracking { get; set; } = null!;

    public int? StaffRequestedService { get; set; }

    public string NewExisting { get; set; } = null!;

    public string? Reference { get; set; }

    public int? ReferenceId { get; set; }

    public int ClientId { get; set; }

    public int? Status { get; set; }

    public int LateStatus { get; set; }

    public int CategoryId { get; set; }

    public int ServiceId { get; set; }

    public int Quantity { get; set; }

    public int InvoiceId { get; set; }

    public int AssignUser { get; set; }

    public int StaffOffice { get; set; }

    public string RecurringOrder { get; set; } = null!;

    public string? RecurringOrderMain { get; set; }

    public string BillTimeService { get; set; } = null!;

    public string? CanceledNotes { get; set; }
}
