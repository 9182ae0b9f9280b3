/*
 * Entity for a project built from a TemplateId for a client, with referrer id and name, creation
 * time, status and an IsDeleted int marker.
 */
using System;

namespace Briletro.Data.Models;

public partial class Project
{
    public int Id { get; set; }

    public int TemplateId { get; set; }

    public int ClientType { get; set; }

    public int? OfficeId { get; set; }

    public int? ClientId { get; set; }

    public string? Client { get; set; }

    public int ReferredBy { get; set; }

    public string? ReferredByName { get; set; }

    public DateTime CreatedAt { get; set; }

    public int Status { get; set; }

    public int IsDeleted { get; set; }
}
