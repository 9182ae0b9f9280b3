/*
 * Per-office website contact settings: form type, phone, chat name and chat text, form submission
 * text, language and chat options, keyed by OfficeId.
 */
namespace Briletro.Data.Models;

public partial class OfficeWebsiteDataRecord
{
    public int Id { get; set; }

    public string FormType { get; set; } = null!;

    public string Phone { get; set; } = null!;

    /// <summary>
    /// Only PhoneCountry and ScriptType are nullable in this class.
    /// </summary>
    public int? PhoneCountry { get; set; }

    public string ChatName { get; set; } = null!;

    public string Chat { get; set; } = null!;

    public string FormSubmission { get; set; } = null!;

    public string Description { get; set; } = null!;

    public int OfficeId { get; set; }

    public int Language { get; set; }

    public int? ScriptType { get; set; }

    public int ChatType { get; set; }

    public string GroupId { get; set; } = null!;
}
