using System;

namespace Briletro.Data.Models;

public class GovtDocumentSigningTemplate
{
    /// <summary>
    /// Named neither Id nor GovtDocumentSigningTemplateId, so EF Core conventions will not take it
    /// as the key without explicit configuration.
    /// </summary>
    public int GovtDocumentTemplateId { get; set; }

    /// <summary>
    /// Reference Id of services/Task_History_Services table
    /// </summary>
    public int ServiceId { get; set; }

    public int TaskIdService { get; set; }

    /// <summary>
    /// Reference Id of Task table
    /// </summary>
    public int TaskId { get; set; }

    /// <summary>
    /// Reference id of Task_History_Orders
    /// </summary>
    public int OrderId { get; set; }

    /// <summary>
    /// reference id of any reference like new account, tax, staff etc
    /// </summary>
    public int ReferenceId { get; set; }

    /// <summary>
    /// like new account, tax, staff etc
    /// </summary>
    public string Reference { get; set; } = null!;

    /// <summary>
    /// Nullable, so a template row may exist without a brand.
    /// </summary>
    public int? BrandId { get; set; }

    /// <summary>
    /// 245, 75, 245, 77,
    /// </summary>
    public string? SignatureCoordinate { get; set; }

    /// <summary>
    /// Document Id of first signature. i.e EIN
    /// </summary>
    public string SignnowDocumentId { get; set; } = null!;

    /// <summary>
    /// Document of second signature. i.e CP 575
    /// </summary>
    public string? SignnowDocumentId2 { get; set; }

    /// <summary>
    /// Used for create document from template. In this template html text ,style and signature coordinate stores
    /// </summary>
    public string SignnowTemplateId { get; set; } = null!;

    /// <summary>
    /// Attachment Id from Email_History table.
    /// </summary>
    public string AttachmentId { get; set; } = null!;

    /// <summary>
    /// Created date.
    /// </summary>
    public DateTime CreatedAt { get; set; }

    /// <summary>
    /// staff Id who requests to create document
    /// </summary>
    public int? RequestedBy { get; set; }
}
