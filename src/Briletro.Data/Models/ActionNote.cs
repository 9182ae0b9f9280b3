/*
 * Stores one text note on an action with its author and timestamp; ReadStatus is a plain int flag.
 */
namespace Briletro.Data.Models;

public class ActionNote
{
    public uint Id { get; set; }

    public uint ActionId { get; set; }

    public string Note { get; set; } = null!;

    public uint AddedByUser { get; set; }

    public DateTime AddedAt { get; set; }

    public int ReadStatus { get; set; }
}
