/*
 * Describes a tax-return signing template: its name and description, optional project, task, form
 * and attachment links, signing document and template ids, and JSON coordinates.
 */
using System;

namespace Briletro.Data.Models;

public partial class TaxReturnSigningTemplate
{
    /// <summary>
    /// TaxTemplateId is the key here instead of Id, and TaxReturnSigningTransaction rows refer back
    /// to it through their own TaxTemplateId.
    /// </summary>
    public int TaxTemplateId { get; set; }

    public int? ProjectId { get; set; }

    public int? TaskId { get; set; }

    public int? TaxFormId { get; set; }

    public int? AttachmentId { get; set; }

    public string TemplateName { get; set; } = null!;

    public string TemplateDescription { get; set; } = null!;

    /// <summary>
    /// // refrence  ts_document 
    /// </summary>
    public string SignnowDocumentId { get; set; } = null!;

    public string SignnowDocumentId2 { get; set; } = null!;

    /// <summary>
    /// // refrence  sign-now_template 
    /// </summary>
    public string SignnowTemplateId { get; set; } = null!;

    /// <summary>
    /// // Store as JSON
    /// </summary>
    public string? SignatureCoordinate { get; set; }

    public DateTime CreatedAt { get; set; }

    public int? RequestedBy { get; set; }
}
