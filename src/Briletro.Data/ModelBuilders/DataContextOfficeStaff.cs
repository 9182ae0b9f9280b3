/*
 * Maps OfficeStaff rows, each pairing an office id with a staff id, to the office_staff table.
 * Unlike office, this table uses the latin1 character set. Three indexes support lookups by staff,
 * by office, and by the office and staff pair.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextOfficeStaff
    {
        public static ModelBuilder AddOfficeStaff(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<OfficeStaff>(entity =>
            {
                entity.HasKey(e => e.Id).HasName("PRIMARY");

                entity.ToTable("office_staff")
                    .UseCollation("latin1_swedish_ci")
                    .HasCharSet("latin1");

                entity.HasIndex(e => e.StaffId, "idx_office_staff_staff_id");

                // Index names and column names are separate in MySQL, so this composite index can
                // be named office_id alongside the office_id column.
                entity.HasIndex(e => new { e.OfficeId, e.StaffId }, "office_id");

                entity.HasIndex(e => e.OfficeId, "office_staff_idx_office_id");

                entity.Property(e => e.Id).HasColumnName("id");
                entity.Property(e => e.BrandId).HasColumnName("brand_id");
                entity.Property(e => e.OfficeId).HasColumnName("office_id");
                entity.Property(e => e.StaffId).HasColumnName("staff_id");
            });
        }
    }
}
