/*
 * Lookup row pairing an Id with an optional payment type Name.
 */
namespace Briletro.Data.Models;

public partial class PaymentType
{
    public int Id { get; set; }

    public string? Name { get; set; }
}
