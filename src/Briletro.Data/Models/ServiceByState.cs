/*
 * Per-state price row for one ServiceId: state id, name and code, a decimal RetailPrice and
 * FixedCode, and a status int.
 */
namespace Briletro.Data.Models;

public partial class ServiceByState
{
    public int Id { get; set; }

    public int ServiceId { get; set; }

    public int StateId { get; set; }

    public string StateName { get; set; } = null!;

    public string StateCode { get; set; } = null!;

    public decimal RetailPrice { get; set; }

    public decimal FixedCode { get; set; }

    public int Status { get; set; }
}
