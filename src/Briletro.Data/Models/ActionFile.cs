/*
 * Records one file name attached to an action, with who added it and when; ActionId is uint,
 * matching Action.Id.
 */
namespace Briletro.Data.Models;

public class ActionFile
{
    public int Id { get; set; }

    public uint ActionId { get; set; }

    public string FileName { get; set; } = null!;

    public string? SharepointFolderName { get; set; }

    public int AddedByUser { get; set; }

    public DateTime AddedOn { get; set; }
}
