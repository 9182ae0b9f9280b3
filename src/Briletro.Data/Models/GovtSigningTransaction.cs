/*
 * Tracks one signing request sent to a recipient: two recipient document ids, the invite id, the
 * sender, the status, and when the signature came back.
 */
using System;

namespace Briletro.Data.Models;

public class GovtSigningTransaction
{
    public int TxId { get; set; }

    public int AgreementTemplateId { get; set; }

    public string Recipient { get; set; } = null!;

    public string RecipientDocId { get; set; } = null!;

    public string RecipientDocId2 { get; set; } = null!;

    public string FieldInviteId { get; set; } = null!;

    public string RecipientDocName { get; set; } = null!;

    public string Sender { get; set; } = null!;

    public string Status { get; set; } = null!;

    public DateTime SentOn { get; set; }

    /// <summary>
    /// SignReceived is a string flag, and SignReceivedOn stays null until a signature time is set.
    /// </summary>
    public string SignReceived { get; set; } = null!;

    public DateTime? SignReceivedOn { get; set; }
}
