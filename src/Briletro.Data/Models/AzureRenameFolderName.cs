/*
 * Maps a folder's Azure name to a renamed name and carries audit fields; CreatedAt and UpdatedAt
 * are kept as strings, not DateTime values.
 */
namespace Briletro.Data.Models;

public class AzureRenameFolderName
{
    public int Id { get; set; }

    public string CreatedBy { get; set; } = null!;

    public string UpdatedAt { get; set; } = null!;

    public string UpdatedBy { get; set; } = null!;

    public string IsDelete { get; set; } = null!;

    public string FolderType { get; set; } = null!;

    public string AzureFolderName { get; set; } = null!;

    /// <summary>
    /// The 1 suffix keeps this property's name distinct from the class name, which C# does not
    /// allow for members.
    /// </summary>
    public string AzureRenameFolderName1 { get; set; } = null!;

    public string CreatedAt { get; set; } = null!;

    public string Status { get; set; } = null!;

    /// <summary>
    /// DocumentTypeIds and FolderOrder are optional strings, unlike the other columns here.
    /// </summary>
    public string? DocumentTypeIds { get; set; }

    public string? FolderOrder { get; set; }
}
