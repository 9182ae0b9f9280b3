/*
 * Records one application of a coupon to an invoice. TotalInvoiceAmount, DiscountAmount and
 * AmountAfterCoupon are stored independently, and nothing in this class keeps them consistent.
 */
using System;

namespace Briletro.Data.Models;

public class CouponApplyInvoicePayment
{
    public int Id { get; set; }

    public int InvoiceId { get; set; }

    public string ServiceId { get; set; } = null!;

    public int CouponId { get; set; }

    public sbyte ClientType { get; set; }

    public int ClientId { get; set; }

    public string CouponCode { get; set; } = null!;

    public decimal TotalInvoiceAmount { get; set; }

    public decimal AmountAfterCoupon { get; set; }

    public decimal DiscountAmount { get; set; }

    public int AppliedBy { get; set; }

    public DateTime AppliedOn { get; set; }
}
