/*
 * Records one signing request sent from a TaxReturnSigningTemplate, with the recipient, sender,
 * recipient document ids, the result status and signature receipt details.
 */
using System;

namespace Briletro.Data.Models;

public partial class TaxReturnSigningTransaction
{
    public int TxId { get; set; }

    public int TaxTemplateId { get; set; }

    /// <summary>
    /// // email
    /// </summary>
    public string? Recipient { get; set; }

    public string RecipientDocId { get; set; } = null!;

    public string RecipientDocId2 { get; set; } = null!;

    public string? FieldInviteId { get; set; }

    public string RecipientDocName { get; set; } = null!;

    public string? Sender { get; set; }

    /// <summary>
    /// // Success, Fail
    /// </summary>
    public string Status { get; set; } = null!;

    public DateTime SentOn { get; set; }

    public string SignReceived { get; set; } = null!;

    /// <summary>
    /// May be null, while SignReceived is a non-nullable string.
    /// </summary>
    public DateTime? SignReceivedOn { get; set; }
}
