using System;

namespace Briletro.Data.Models;

public partial class ServiceRequest
{
    public int Id { get; set; }

    /// <summary>
    /// // Foreign key to ProposalRequest
    /// </summary>
    public int? OrderId { get; set; }

    /// <summary>
    /// // Foreign key to MjServices
    /// </summary>
    public int? ServicesId { get; set; }

    public int Quantity { get; set; }

    /// <summary>
    /// RetailPrice always holds a value; PriceCharged below is nullable, so a missing charge stays
    /// distinct from a charge of zero.
    /// </summary>
    public decimal RetailPrice { get; set; }

    public decimal? PriceCharged { get; set; }

    /// <summary>
    /// // Foreign key to TrackingStatus
    /// </summary>
    public string Tracking { get; set; } = null!;

    /// <summary>
    /// // Scheduled start date
    /// </summary>
    public DateTime? DateStarted { get; set; }

    /// <summary>
    /// // Actual start date
    /// </summary>
    public DateTime? DateStartActual { get; set; }

    /// <summary>
    /// // Scheduled completion date
    /// </summary>
    public DateTime? DateCompleted { get; set; }

    /// <summary>
    /// // Actual completion date
    /// </summary>
    public DateTime? DateCompleteActual { get; set; }

    /// <summary>
    /// // Month service begins
    /// </summary>
    public string? BeginningMonth { get; set; }

    /// <summary>
    /// // Recurring service frequency
    /// </summary>
    public string Frequency { get; set; } = null!;

    /// <summary>
    /// // Department responsible (e.g., 1040 Preparation, Bookkeeping, Audit)
    /// </summary>
    public string? ResponsibleDepartment { get; set; }

    /// <summary>
    /// // Staff member responsible
    /// </summary>
    public int? ResponsibleStaff { get; set; }

    public int Status { get; set; }

    public string? InputFormStatus { get; set; }

    public int AssignUser { get; set; }

    public decimal? OfficeServiceFee { get; set; }

    public decimal? StaffServiceFee { get; set; }

    public string? IsRecurrence { get; set; }

    public string? WillCreateProject { get; set; }

    /// <summary>
    /// sbyte holds only -128 to 127, so a template id above 127 cannot be stored here.
    /// </summary>
    public sbyte ProjectTemplateId { get; set; }

    public string? Pattern { get; set; }

    /// <summary>
    /// StartIndex and StartYear are short (-32768 to 32767); a four-digit year fits, but an int
    /// value needs a cast.
    /// </summary>
    public short StartIndex { get; set; }

    public short StartYear { get; set; }

    public string? DuplicateProject { get; set; }

    /// <summary>
    /// Declared non-nullable but holds null until assigned, as do Tracking and Frequency above.
    /// </summary>
    public string BillTimeSendForm { get; set; } = null!;

    /// <summary>
    /// // 0 = Regular service, 1 = Additional service
    /// </summary>
    public int? ClientPricingCategory { get; set; }

    /// <summary>
    /// // Client Pricing ID reference
    /// </summary>
    public int? ClientPricingTitleId { get; set; }
}
