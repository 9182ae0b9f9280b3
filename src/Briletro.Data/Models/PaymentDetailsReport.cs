/*
 * Flattened report row for one payment. It holds client, office, order and service names beside
 * their ids, the billed, discounted, collected and pending amounts, requester and referral
 * details, and the payment method data. It stores values only and derives none of the amounts from
 * each other.
 */
using System;

namespace Briletro.Data.Models;

public partial class PaymentDetailsReport
{
    public int Id { get; set; }

    public string InvoiceType { get; set; } = null!;

    public string ClientId { get; set; } = null!;

    public string ClientName { get; set; } = null!;

    public int OfficeId { get; set; }

    public string Office { get; set; } = null!;

    public int OrderId { get; set; }

    public string ServiceId { get; set; } = null!;

    public string Period { get; set; } = null!;

    public string? ServiceCategory { get; set; }

    public string? ServiceName { get; set; }

    /// <summary>
    /// Six decimal amounts. Nothing here enforces that, say, CollectedAmount plus PendingAmount
    /// equals BilledAmount, so readers should not assume it.
    /// </summary>
    public decimal RetailAmount { get; set; }

    public decimal BilledAmount { get; set; }

    public decimal DiscountPrice { get; set; }

    public decimal OverrideAfterDiscount { get; set; }

    public decimal CollectedAmount { get; set; }

    public decimal PendingAmount { get; set; }

    public string? PaymentStatus { get; set; }

    public DateOnly RequestedDate { get; set; }

    public DateOnly DueDate { get; set; }

    /// <summary>
    /// A nullable string rather than a number, so sorting on it compares text: "10" sorts before
    /// "9".
    /// </summary>
    public string? DaysLate { get; set; }

    public string RequestedBy { get; set; } = null!;

    public string? PaymentRequestedBy { get; set; }

    /// <summary>
    /// These ids are non-nullable ints beside their string names, so an absent person reads as 0.
    /// </summary>
    public int RequestedById { get; set; }

    public int PaymentRequestedById { get; set; }

    public string ClientPartner { get; set; } = null!;

    public int ClientPartnerId { get; set; }

    public string ClientManager { get; set; } = null!;

    public int ClientManagerId { get; set; }

    public sbyte ReferralSourceId { get; set; }

    public string ReferralSource { get; set; } = null!;

    public string ReferralDetail { get; set; } = null!;

    public string ClientStatus { get; set; } = null!;

    public string? PaymentTypeId { get; set; }

    public string? PaymentTypeName { get; set; }

    public DateOnly PaymentDate { get; set; }

    public string? PaymentAuthorizationId { get; set; }

    public string? PaymentReferenceNo { get; set; }

    public string? PaymentCheckNumber { get; set; }

    public string? PaymentCardNumber { get; set; }

    public string? PaymentCardHolderName { get; set; }
}
