/*
 * Maps the SosNotification entity onto the latin1 table sos_notification on a ModelBuilder passed
 * in from outside and returns that builder. Each row points at another record through the pair of
 * the reference kind and reference_id, which has its own index. The SosNotificationStaff mapping
 * refers back to these rows through its sos_notification_id column.
 */
using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextSosNotification
    {
        public static ModelBuilder AddSosNotification(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<SosNotification>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PRIMARY");

                // This table uses latin1 and latin1_swedish_ci, unlike the utf8mb4
                // signnow_configuration table, so text in msg is limited to what latin1 can
                // encode.
                entity.ToTable("sos_notification")
                    .HasCharSet("latin1")
                    .UseCollation("latin1_swedish_ci");

                // A non-unique index named reference_id, so many notifications can share one
                // reference id.
                entity.HasIndex(e => e.ReferenceId, "reference_id");

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.AddedByUser).HasColumnName("added_by_user");

                // The database sets this on insert when EF sends no value; unlike last_updated, it
                // is not marked as changing on update.
                entity.Property(e => e.AddedOn)
                    .HasDefaultValueSql("CURRENT_TIMESTAMP")
                    .HasColumnType("timestamp")
                    .HasColumnName("added_on");

                entity.Property(e => e.Msg).HasColumnName("msg");

                entity.Property(e => e.PostOrReply)
                    .HasColumnName("post_or_reply")
                    .HasComment("1 for post 2 for reply");

                // A MySQL enum column, so a value stored here must be one of the six listed
                // strings.
                entity.Property(e => e.Reference)
                    .HasColumnType("enum('action','order','projects','franchise_invoice','recurring_invoice','service_task')")
                    .HasColumnName("reference");

                entity.Property(e => e.ReferenceId).HasColumnName("reference_id");

                entity.Property(e => e.ServiceId)
                    .HasColumnName("service_id")
                    .HasComment("for project this is task_id");
            });
        }
    }
}
