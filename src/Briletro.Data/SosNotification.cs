using System;

namespace Briletro.Data.Models;

public partial class SosNotification
{
    public int Id { get; set; }

    /// <summary>
    /// Reference says which kind of id ReferenceId holds; a ReferenceId cannot be read without it.
    /// </summary>
    public string Reference { get; set; } = null!;

    /// <summary>
    /// // example =data_id // projj_id // order_id // client_id 
    /// </summary>
    public int ReferenceId { get; set; }

    public int ServiceId { get; set; }

    public string Msg { get; set; } = null!;

    /// <summary>
    /// // sender_id will be the user_id 
    /// </summary>
    public int AddedByUser { get; set; }

    public DateTime AddedOn { get; set; }

    /// <summary>
    /// // 1 = post & 2 = reply
    /// </summary>
    public int PostOrReply { get; set; }
}
