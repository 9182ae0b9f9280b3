/*
 * Links a staff id to a department within a brand; BrandId is sbyte, matching Brand.Id.
 */
namespace Briletro.Data.Models;

public class DepartmentStaff
{
    public int Id { get; set; }

    public int DepartmentId { get; set; }

    public int StaffId { get; set; }

    public sbyte BrandId { get; set; }
}
