/*
 * Defines a discount coupon: its code, validity window, scope by brand, office, category and
 * service or bundle, and the discount itself.
 */
using System;

namespace Briletro.Data.Models;

public class Coupon
{
    public int Id { get; set; }

    public string CouponName { get; set; } = null!;

    public string? CouponDescription { get; set; }

    public string CouponCode { get; set; } = null!;

    public string? CouponLink { get; set; }

    public string? CouponType { get; set; }

    /// <summary>
    /// StartDay and ExpireDay are full DateTime values, so their time part counts in any
    /// comparison.
    /// </summary>
    public DateTime StartDay { get; set; }

    public DateTime ExpireDay { get; set; }

    public string? Useage { get; set; }

    public decimal? MinimumAmount { get; set; }

    /// <summary>
    /// Brand and Office ids sit beside stored BrandName and OfficeName copies, which do not follow
    /// a later rename.
    /// </summary>
    public int Brand { get; set; }

    public string? BrandName { get; set; }

    public int Office { get; set; }

    public string? OfficeName { get; set; }

    public string? CategoryId { get; set; }

    public string? CategoryName { get; set; }

    public string? ServiceOrBundleId { get; set; }

    public string? ServiceOrBundleName { get; set; }

    public string DiscountType { get; set; } = null!;

    /// <summary>
    /// Discount is a string, not a number, so it must be parsed before use, and DiscountType sits
    /// beside it.
    /// </summary>
    public string Discount { get; set; } = null!;

    public string CouponDependency { get; set; } = null!;

    public DateTime AddedOn { get; set; }

    public int AddedBy { get; set; }

    public sbyte Status { get; set; }
}
