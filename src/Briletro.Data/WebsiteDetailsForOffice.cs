namespace Briletro.Data.Models;

/// <summary>
/// // subpart of the web_template_details
/// </summary>
public partial class WebsiteDetailsForOffice
{
    public int Id { get; set; }

    /// <summary>
    /// Phone, Chat and Form are non-nullable 0/1 ints, while WebsiteManager and WhatsappChat can
    /// also be null.
    /// </summary>
    public int OfficeId { get; set; }

    /// <summary>
    /// // 0 for No, 1 for yes
    /// </summary>
    public int Phone { get; set; }

    /// <summary>
    /// // 0 for No, 1 for yes
    /// </summary>
    public int Chat { get; set; }

    /// <summary>
    /// // 0 for No, 1 for yes
    /// </summary>
    public int Form { get; set; }

    /// <summary>
    /// SidebarPosition below is a string, so compare it with "1" or "2", not numbers.
    /// </summary>
    public string WebsiteLogo { get; set; } = null!;

    /// <summary>
    /// // null: no box, 1: right side, 2:left side
    /// </summary>
    public string? SidebarPosition { get; set; }

    /// <summary>
    /// // 0 for No, 1 for yes
    /// </summary>
    public int? WebsiteManager { get; set; }

    /// <summary>
    /// // user_id
    /// </summary>
    public int? MailReceivedEmail { get; set; }

    /// <summary>
    /// // 0 for No, 1 for yes
    /// </summary>
    public int? WhatsappChat { get; set; }
}
