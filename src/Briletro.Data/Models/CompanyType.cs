/*
 * Names one company type with an optional int Status.
 */
using System;

namespace Briletro.Data.Models;

public class CompanyType
{
    public int Id { get; set; }

    public string Type { get; set; } = null!;

    public int? Status { get; set; }
}
