using System;

namespace Briletro.Data.Models;

public partial class SetupTeldeliaForClient
{
    /// <summary>
    /// MainClientType and SubClientType hold text codes such as "1", so compare them as strings,
    /// not numbers.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// // Main Client ID (>0 for Main clients, indicates prefixing needed)
    /// </summary>
    public int? MainClientId { get; set; }

    /// <summary>
    /// // Main Client Practice ID if MainClientId is 0
    /// </summary>
    public string? MainPracticeId { get; set; }

    /// <summary>
    /// // Main Client Name
    /// </summary>
    public string? MainClientName { get; set; }

    /// <summary>
    /// // '1'=Individual, '2'=HUF, '3'=Company
    /// </summary>
    public string? MainClientType { get; set; }

    /// <summary>
    /// // Association ID from Client_Associations table (0 if no association)
    /// </summary>
    public int? AssociationId { get; set; }

    /// <summary>
    /// // Sub Client ID (>0 for Associates, indicates prefixing needed)
    /// </summary>
    public int? SubClientId { get; set; }

    /// <summary>
    /// // Sub Client Type: '1'=Individual, '2'=HUF, '3'=Company
    /// </summary>
    public string? SubClientType { get; set; }

    /// <summary>
    /// // Sub Client Name
    /// </summary>
    public string? SubClientName { get; set; }

    /// <summary>
    /// // Sub Client Practice ID if SubClientId is 0
    /// </summary>
    public string? SubClientPracticeId { get; set; }

    /// <summary>
    /// // 'Partner', '1099 Company', 'Child', etc.
    /// </summary>
    public string? AssociationType { get; set; }

    /// <summary>
    /// // Status of teldelia creation (NULL=Not required, 0=Pending, 1=Completed, 2=Failed)
    /// </summary>
    public int? TeldeliaStatus { get; set; }
}
