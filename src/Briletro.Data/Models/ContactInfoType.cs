/*
 * Names a contact-info category and exposes its ContactInfo rows through a list that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Briletro.Data.Models;

public class ContactInfoType
{
    public int Id { get; set; }

    public string Type { get; set; } = null!;

    public int? Status { get; set; }

    public virtual ICollection<ContactInfo> ContactInfos { get; set; } = new List<ContactInfo>();
}
