/*
 * Entity for one payment against an invoice and order. It records the amount, method, reference
 * numbers, card details, payer source and any cancellation data.
 */
using System;

namespace Briletro.Data.Models;

public partial class PaymentHistory
{
    public int Id { get; set; }

    public string Type { get; set; } = null!;

    public int InvoiceId { get; set; }

    public int ReferenceId { get; set; }

    public int OrderId { get; set; }

    public int ServiceId { get; set; }

    public int PaymentType { get; set; }

    public string ReferenceNo { get; set; } = null!;

    /// <summary>
    /// PayAmount is a string, so totals across payments need each value parsed to a number first.
    /// </summary>
    public string PayAmount { get; set; } = null!;

    public string? CheckNumber { get; set; }

    public string? AuthorizationId { get; set; }

    public DateTime Date { get; set; }

    public string? Note { get; set; }

    public string? Attachment { get; set; }

    /// <summary>
    /// IsCancel, CancelledBy and CancelledDate are non-nullable, so until they are set they hold 0
    /// and DateTime.MinValue.
    /// </summary>
    public int IsCancel { get; set; }

    public int CreatedBy { get; set; }

    public string? CardNumber { get; set; }

    public string? CardType { get; set; }

    public string? CardHolderName { get; set; }

    public string PaymentAgainstLate { get; set; } = null!;

    public string? PayFrom { get; set; }

    public int PaymentFromEmail { get; set; }

    public string? InvoiceSubId { get; set; }

    public int CancelledBy { get; set; }

    public DateTime CancelledDate { get; set; }
}
