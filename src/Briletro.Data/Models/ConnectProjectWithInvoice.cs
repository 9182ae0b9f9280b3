/*
 * Ties an order, invoice and project to one client and template. The three links are nullable,
 * TemplateId is a short, and Status is an sbyte ranging from -128 to 127.
 */
namespace Briletro.Data.Models;

public class ConnectProjectWithInvoice
{
    public int Id { get; set; }

    public int? OrderId { get; set; }

    public int? InvoiceId { get; set; }

    public int? ProjectId { get; set; }

    public short TemplateId { get; set; }

    public int ClientType { get; set; }

    public int ClientId { get; set; }

    public string Client { get; set; } = null!;

    public int OfficeId { get; set; }

    public string ClientName { get; set; } = null!;

    public int? ResidentType { get; set; }

    public int StartingPeriod { get; set; }

    public sbyte Status { get; set; }
}
