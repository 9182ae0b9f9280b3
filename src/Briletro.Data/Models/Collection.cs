using System;

namespace Briletro.Data.Models;

public class Collection
{
    public int Id { get; set; }

    public int InvoiceId { get; set; }

    public int OrderId { get; set; }

    public int Status { get; set; }

    public int? PaymentStatus { get; set; }

    public string? IsRecurrence { get; set; }

    public string? ClientType { get; set; }

    public int Client { get; set; }

    public string ClientId { get; set; } = null!;

    public int ClientStatus { get; set; }

    /// <summary>
    /// It indecate that service that are selected by client.and can be multiple and comma separated
    /// </summary>
    public string Service { get; set; } = null!;

    public string ServiceName { get; set; } = null!;

    /// <summary>
    /// Kept as a string like Service, so it must be parsed before any arithmetic.
    /// </summary>
    public string TotalOfServices { get; set; } = null!;

    public string QuantityOfServices { get; set; } = null!;

    /// <summary>
    /// An sbyte, so the count can reach at most 127.
    /// </summary>
    public sbyte NumberOfServices { get; set; }

    /// <summary>
    /// A short, which caps office ids at 32767.
    /// </summary>
    public short Office { get; set; }

    public int Manager { get; set; }

    public int Partner { get; set; }

    public string OfficeId { get; set; } = null!;

    public DateOnly? CreationDate { get; set; }

    public DateOnly? DueDate { get; set; }

    public decimal OverridePrice { get; set; }

    public decimal? AmountCollected { get; set; }

    /// <summary>
    /// In here it indecate that actual total cost is for payment.&gt;&gt;
    /// </summary>
    public decimal ActualTotalPrice { get; set; }

    public decimal DiscountAmount { get; set; }
}
