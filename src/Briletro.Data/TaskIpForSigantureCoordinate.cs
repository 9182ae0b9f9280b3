/*
 * Stores signature placement data for one document page, tied to a service, an optional task, a
 * template and an attachment.
 */
namespace Briletro.Data.Models;

public partial class TaskIpForSigantureCoordinate
{
    public int Id { get; set; }

    /// <summary>
    /// // service_id
    /// </summary>
    public int ServiceId { get; set; }

    public int? TaskId { get; set; }

    /// <summary>
    /// // field_invite_id_reference
    /// </summary>
    public int TemplateId { get; set; }

    /// <summary>
    /// // doc_id
    /// </summary>
    public int DocumentId { get; set; }

    /// <summary>
    /// The page the stored coordinates apply to. Whether numbering starts at zero or one is not
    /// fixed here.
    /// </summary>
    public int PageNumber { get; set; }

    public string AttachmentId { get; set; } = null!;

    /// <summary>
    /// // section_filter_json
    /// </summary>
    public string SigantureCoordinates { get; set; } = null!;
}
