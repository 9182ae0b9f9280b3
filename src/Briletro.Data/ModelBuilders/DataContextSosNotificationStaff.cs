/*
 * Maps the SosNotificationStaff entity onto the latin1 table sos_notification_staff and returns
 * the ModelBuilder it was given. Each row links one notification, by sos_notification_id, to one
 * staff member, by staff_id. It also keeps per-staff flags for assignment, deletion from the home
 * dashboard and read state. The two separate indexes serve lookups either by notification or by
 * staff.
 */
using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextSosNotificationStaff
    {
        public static ModelBuilder AddSosNotificationStaff(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<SosNotificationStaff>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PRIMARY");

                entity.ToTable("sos_notification_staff")
                    .HasCharSet("latin1")
                    .UseCollation("latin1_swedish_ci");

                // Non-unique, because one notification can have many staff rows.
                entity.HasIndex(e => e.SosNotificationId, "sos_notification_id");

                // Non-unique, because one staff member can have many notification rows.
                entity.HasIndex(e => e.StaffId, "staff_id");

                entity.Property(e => e.Id).HasColumnName("id");

                // Stored as the strings '0' or '1', not as numbers; the database default '0'
                // applies when no value is given.
                entity.Property(e => e.AssignedStatus)
                    .HasColumnType("enum('0','1')")
                    .HasDefaultValueSql("'0'")
                    .HasComment("0: assigned staff id,\r\n1:default staff id,staff who added")
                    .HasColumnName("assigned_status");

                entity.Property(e => e.DeleteStatus)
                    .HasColumnName("delete_status")
                    .HasComment("0:not deleted, 1:deleted from home dashboard");

                entity.Property(e => e.NotificationRead)
                    .HasColumnName("notification_read")
                    .HasComment("0 for unread, 1 for read");

                entity.Property(e => e.Office).HasColumnName("office");

                // A string of up to 50 characters, kept in a separate column from the office
                // column above.
                entity.Property(e => e.OfficeId)
                    .HasMaxLength(50)
                    .HasColumnName("office_id");

                // A second read flag, separate from notification_read; this mapping does not tie
                // the two together.
                entity.Property(e => e.ReadStatus)
                    .HasColumnName("read_status")
                    .HasComment(" o for unread,1 for read ");

                entity.Property(e => e.SosNotificationId).HasColumnName("sos_notification_id");

                entity.Property(e => e.StaffId).HasColumnName("staff_id");
            });
        }
    }
}
