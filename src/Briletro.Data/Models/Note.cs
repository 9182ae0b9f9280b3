/*
 * Note text tied to a record by string Reference and ReferenceId, with a ReadStatus int.
 */
namespace Briletro.Data.Models;

public partial class Note
{
    public int Id { get; set; }

    public string Reference { get; set; } = null!;

    public string ReferenceId { get; set; } = null!;

    public string? Note1 { get; set; }

    public int ReadStatus { get; set; }
}
