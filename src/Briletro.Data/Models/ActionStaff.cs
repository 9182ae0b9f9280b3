/*
 * Assigns a staff member to an action; ClientType is a required string while ClientId is an
 * optional int.
 */
namespace Briletro.Data.Models;

public class ActionStaff
{
    public uint Id { get; set; }

    public uint ActionId { get; set; }

    public uint StaffId { get; set; }

    public string ClientType { get; set; } = null!;

    public int? ClientId { get; set; }
}
