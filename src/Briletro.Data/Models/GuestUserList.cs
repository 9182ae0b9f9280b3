/*
 * Links a guest entry to a staff id and a client, with its status and verification state.
 */
namespace Briletro.Data.Models;

public class GuestUserList
{
    public int Id { get; set; }

    /// <summary>
    /// StaffId and ClientId are nullable longs, unlike the int ids used elsewhere, so comparing
    /// them with those ids needs a conversion.
    /// </summary>
    public long? StaffId { get; set; }

    public string Client { get; set; } = null!;

    public string ClientType { get; set; } = null!;

    public long? ClientId { get; set; }

    public string Status { get; set; } = null!;

    public string VerificationStatus { get; set; } = null!;
}
