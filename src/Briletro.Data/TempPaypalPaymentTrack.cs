/*
 * Stores a RandomNo string alongside FormDetails text, both non-nullable.
 */
namespace Briletro.Data.Models;

public partial class TempPaypalPaymentTrack
{
    public int Id { get; set; }

    public string RandomNo { get; set; } = null!;

    public string FormDetails { get; set; } = null!;
}
