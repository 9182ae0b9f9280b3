/*
 * Links an action to a client by ActionId, ClientType, ClientListId and a string ClientId;
 * ActionId is a signed int, unlike the uint Action.Id.
 */
namespace Briletro.Data.Models;

public class ActionClientList
{
    public int Id { get; set; }

    public int ActionId { get; set; }

    public int ClientType { get; set; }

    public int ClientListId { get; set; }

    public string ClientId { get; set; } = null!;
}
