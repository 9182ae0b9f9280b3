/*
 * Entity row for a sales lead: contact details, source, assigned staff, lifecycle dates and client
 * links. Several values appear twice, once as an id and once as text, for example City and
 * CityName, Language and LanguageName, or LeadManager and LeadManagerId. Nothing here keeps these
 * pairs in step, so code that updates one must update the other.
 */
using System;

namespace Briletro.Data.Models;

public partial class LeadManagement
{
    public int Id { get; set; }

    public int Type { get; set; }

    /// <summary>
    /// BrandId and CategoryId are sbyte and are limited to -128 to 127, while ServiceId is a full
    /// int.
    /// </summary>
    public sbyte BrandId { get; set; }

    public sbyte CategoryId { get; set; }

    public int ServiceId { get; set; }

    public int PartnerManager { get; set; }

    public string LeadManager { get; set; } = null!;

    public int? LeadManagerId { get; set; }

    public int TypeOfContact { get; set; }

    public string FirstName { get; set; } = null!;

    public string? LastName { get; set; }

    public string? LeadName { get; set; }

    public string? CompanyName { get; set; }

    public string? Website { get; set; }

    public string? Address { get; set; }

    public string? City { get; set; }

    public string CityName { get; set; } = null!;

    public int State { get; set; }

    public string? Country { get; set; }

    public string? Zip { get; set; }

    public string? Language { get; set; }

    public string LanguageName { get; set; } = null!;

    public string Phone1 { get; set; } = null!;

    public int? Phone1Country { get; set; }

    public string Whatsapp { get; set; } = null!;

    public string? Phone2 { get; set; }

    public string Email { get; set; } = null!;

    public int EventId { get; set; }

    public int LeadSource { get; set; }

    public string Office { get; set; } = null!;

    public int LeadStaff { get; set; }

    public string LeadAgent { get; set; } = null!;

    public string LeadSourceDetail { get; set; } = null!;

    public string SourceInfo { get; set; } = null!;

    /// <summary>
    /// These DateOnly fields are non-nullable, so an unset date becomes DateOnly.MinValue rather
    /// than null. Check for that value when a date was never recorded.
    /// </summary>
    public DateOnly DateOfFirstContact { get; set; }

    public int StaffRequestedBy { get; set; }

    public int Status { get; set; }

    public DateTime SubmissionDate { get; set; }

    public DateOnly ActiveDate { get; set; }

    public DateOnly InactiveDate { get; set; }

    public DateOnly CompleteDate { get; set; }

    public string? MailCampaignStatus { get; set; }

    public int ImportStatus { get; set; }

    public string? AssignedStatus { get; set; }

    public string? ReferredStatus { get; set; }

    public DateTime ReferredDate { get; set; }

    /// <summary>
    /// Like the other DateOnly fields, these default to DateOnly.MinValue when not set.
    /// </summary>
    public DateOnly Day0MailDate { get; set; }

    public DateOnly Day3MailDate { get; set; }

    public DateOnly Day6MailDate { get; set; }

    public string ClientReference { get; set; } = null!;

    public int ClientId { get; set; }

    public string CategoryName { get; set; } = null!;

    public string? Message { get; set; }

    public DateTime ModifyDate { get; set; }

    /// <summary>
    /// A nullable decimal rather than a DateTime, so this time is stored as a number whose unit the
    /// class does not state.
    /// </summary>
    public decimal? WordpressSubmissionTime { get; set; }

    public string ChatId { get; set; } = null!;

    public string? LeadFor { get; set; }

    public string? AssignStaff { get; set; }

    public int AssignStaffId { get; set; }

    public int CovertOfficeId { get; set; }

    public int? LeadEventId { get; set; }

    public int SalesAgentId { get; set; }

    public int LeadCallId { get; set; }

    /// <summary>
    /// The only nullable date or time field in this class, so a missing appointment is null instead
    /// of a default value.
    /// </summary>
    public DateTime? AppointmentTime { get; set; }

    public string? Timezone { get; set; }

    public int? LeadFromChat { get; set; }
}
