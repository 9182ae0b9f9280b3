/*
 * Gives a folder its SerialOrder position for one ClientType.
 */
namespace Briletro.Data.Models;

public class FolderOrderMaintainTable
{
    public int Id { get; set; }

    public string ClientType { get; set; } = null!;

    public int FolderId { get; set; }

    public int SerialOrder { get; set; }
}
