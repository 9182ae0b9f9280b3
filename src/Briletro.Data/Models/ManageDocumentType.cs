/*
 * Entity defining a document type under a category and subcategory, whose ids are stored as
 * strings, with optional Variables and a VariableSequence text.
 */
using System;

namespace Briletro.Data.Models;

public partial class ManageDocumentType
{
    public int Id { get; set; }

    public string CategoryId { get; set; } = null!;

    public string SubCategoryId { get; set; } = null!;

    public string DocumentType { get; set; } = null!;

    public string? Variables { get; set; }

    public int? CreatedBy { get; set; }

    public DateTime CreatedAt { get; set; }

    public string VariableSequence { get; set; } = null!;
}
