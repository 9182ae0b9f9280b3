/*
 * Category name row grouped under a LeadType value stored as sbyte.
 */
namespace Briletro.Data.Models;

public partial class LeadTypeCategory
{
    public int Id { get; set; }

    public sbyte LeadType { get; set; }

    public string CategoryName { get; set; } = null!;
}
