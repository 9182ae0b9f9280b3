using System;

namespace Briletro.Data.Models;

public partial class SharepointFileStructureLocalReference
{
    public int Id { get; set; }

    /// <summary>
    /// Brand, OfficeId, ClientId and SectionId are all text, so numeric ids need converting to
    /// string for lookups.
    /// </summary>
    public string Brand { get; set; } = null!;

    public string OfficeId { get; set; } = null!;

    /// <summary>
    /// // I= Individual, C=Company, T=Trust, P=Partnership, R=Trust, G=Government and unincorporated
    /// </summary>
    public string? ClientType { get; set; }

    public string ClientId { get; set; } = null!;

    /// <summary>
    /// // Client, project, task, form
    /// </summary>
    public string Section { get; set; } = null!;

    public string SectionId { get; set; } = null!;

    /// <summary>
    /// // Title, Related_Person, form name
    /// </summary>
    public string Reference { get; set; } = null!;

    /// <summary>
    /// // 1040 Schedule A
    /// </summary>
    public string ReferenceSubType { get; set; } = null!;

    public string SharepointFolderName { get; set; } = null!;

    /// <summary>
    /// // Federal Return / Income Tax Return - Latest file type
    /// </summary>
    public string DocumentType { get; set; } = null!;

    public string Variables { get; set; } = null!;

    public string FileName { get; set; } = null!;

    /// <summary>
    /// // Tax document, engagement letters
    /// </summary>
    public string FileType { get; set; } = null!;

    public DateTime UploadedDateTime { get; set; }

    public string UploadedBy { get; set; } = null!;

    public string UploadedFile { get; set; } = null!;

    public string? ReferenceSubTypeId { get; set; }

    /// <summary>
    /// ArrivalDate and Year are held as text, not dates or numbers, so comparing or sorting them
    /// works on the string.
    /// </summary>
    public string? ArrivalDate { get; set; }

    /// <summary>
    /// Priority, GovernmentAgency, State, Frequency, Period, Year and BankName each have a separate
    /// Text field, and nothing here keeps a pair in step, so set both together.
    /// </summary>
    public string? Priority { get; set; }

    public string? PriorityText { get; set; }

    public string? GovernmentAgency { get; set; }

    public string? GovernmentAgencyText { get; set; }

    public string? State { get; set; }

    public string? StateText { get; set; }

    public string? FrequencyText { get; set; }

    public string? Frequency { get; set; }

    public string? Period { get; set; }

    public string? PeriodText { get; set; }

    public string? Year { get; set; }

    public string? YearText { get; set; }

    public string? BankName { get; set; }

    public string? BankNameText { get; set; }

    /// <summary>
    /// Text, so leading zeros such as "0042" are kept.
    /// </summary>
    public string? AccountLast4 { get; set; }

    public string? Description { get; set; }

    public string? SubDocumentType { get; set; }

    /// <summary>
    /// A count held as text; parse it before arithmetic, since "10" sorts before "9" as a string.
    /// </summary>
    public string? LastFileCount { get; set; }

    /// <summary>
    /// // 0: Active, 1: Deleted, 2: Restored
    /// </summary>
    public string? Status { get; set; }

    public string? UploadedFrom { get; set; }

    public string? UploadedByName { get; set; }

    public string? LastOfficeId { get; set; }

    public DateTime? RestoreOldFileTime { get; set; }

    /// <summary>
    /// // 0=Pending, 1=Accepted, 2=Rejected
    /// </summary>
    public int FileAcceptanceStatus { get; set; }
}
