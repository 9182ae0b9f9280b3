/*
 * Link row assigning a staff id to an office id under a brand.
 */
namespace Briletro.Data.Models;

public partial class OfficeStaff
{
    public int Id { get; set; }

    public int OfficeId { get; set; }

    public int StaffId { get; set; }

    public sbyte BrandId { get; set; }
}
