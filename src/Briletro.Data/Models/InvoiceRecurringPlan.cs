/*
 * Flattened entity row for a recurring invoice plan, copying client, manager and office names
 * beside their ids so a listing can show them directly. Amounts are decimals, but ClientId,
 * ReferenceId and OrderId are strings here while InvoiceInfo holds them as ints.
 */
using System;

namespace Briletro.Data.Models;

public partial class InvoiceRecurringPlan
{
    public int Id { get; set; }

    public int InvoiceId { get; set; }

    public sbyte InvoiceStatus { get; set; }

    public string OrderId { get; set; } = null!;

    public int ServiceCategoryId { get; set; }

    public int ServiceId { get; set; }

    public string ServiceName { get; set; } = null!;

    public int CreatedBy { get; set; }

    public DateTime CreatedDate { get; set; }

    public sbyte PaymentStatus { get; set; }

    public decimal RetailPrice { get; set; }

    public decimal TotalAmount { get; set; }

    public decimal AmountCollected { get; set; }

    public decimal PastDueAmount { get; set; }

    public string Pattern { get; set; } = null!;

    public string ClientType { get; set; } = null!;

    public string ReferenceId { get; set; } = null!;

    public string ClientId { get; set; } = null!;

    public int ClientStatus { get; set; }

    public string Manager { get; set; } = null!;

    /// <summary>
    /// ManagerId may be null while Manager is a required string, so a row can carry a name without
    /// an id.
    /// </summary>
    public int? ManagerId { get; set; }

    public int OfficeId { get; set; }

    public string Office { get; set; } = null!;

    public string OfficeShortname { get; set; } = null!;
}
