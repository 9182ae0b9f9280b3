/*
 * Profession name row with an optional Status kept as text.
 */
namespace Briletro.Data.Models;

public partial class ProfessionList
{
    public int Id { get; set; }

    public string ProfessionName { get; set; } = null!;

    public string? Status { get; set; }
}
