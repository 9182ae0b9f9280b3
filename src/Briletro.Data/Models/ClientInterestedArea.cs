/*
 * Lists one named area of interest with a required string Status.
 */
namespace Briletro.Data.Models;

public class ClientInterestedArea
{
    public int Id { get; set; }

    public string Name { get; set; } = null!;

    public string Status { get; set; } = null!;
}
