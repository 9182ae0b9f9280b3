/*
 * Maps the notification-settings entity onto the briletro_notification_settings MySQL table
 * through EF Core's fluent API. It names the table, the primary key and each column, and gives the
 * on/off flags a string enum type with a database default. The static method registers this
 * mapping on the ModelBuilder it receives and returns that same builder, so it can be chained with
 * the other mapping helpers while the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders;

public static class DataContextBriletroNotificationSetting
{
    public static ModelBuilder AddBriletroNotificationSetting(
        ModelBuilder modelBuilder
    )
    {
        // Entity<T>(Action) applies the configuration inside the lambda and returns the same
        // ModelBuilder, which this method passes straight back to its caller.
        return modelBuilder.Entity<BriletroNotificationSetting>(entity =>
        {
            // MySQL names every primary key PRIMARY, so giving the key that name keeps the model
            // consistent with what the database reports.
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("briletro_notification_settings");

            entity.Property(e => e.Id)
                .HasComment("Primary Key")
                .HasColumnName("id");
            // Each flag column holds the string '0' or '1'. The quoted default '1' means a row
            // inserted without this column starts with the notification turned on.
            entity
                .Property(e => e.EmailSettings)
                .HasDefaultValueSql("'1'")
                .HasComment("0: off, 1: on")
                .HasColumnType("enum('0','1')")
                .HasColumnName("email_settings");
            entity
                .Property(e => e.FileSettings)
                .HasDefaultValueSql("'1'")
                .HasComment("0: off, 1: on")
                .HasColumnType("enum('0','1')")
                .HasColumnName("file_settings");
            entity
                .Property(e => e.FollowupSettings)
                .HasDefaultValueSql("'1'")
                .HasComment("0: off, 1: on")
                .HasColumnType("enum('0','1')")
                .HasColumnName("followup_settings");
            entity
                .Property(e => e.BriletroSettings)
                .HasDefaultValueSql("'1'")
                .HasComment("0: off, 1: on")
                .HasColumnType("enum('0','1')")
                .HasColumnName("briletro_settings");
            entity
                .Property(e => e.Section)
                .HasColumnType("text")
                .HasColumnName("section");
            entity
                .Property(e => e.SosSettings)
                .HasDefaultValueSql("'1'")
                .HasComment("0: off, 1: on")
                .HasColumnType("enum('0','1')")
                .HasColumnName("sos_settings");
            entity
                .Property(e => e.StaffId)
                .HasColumnName("staff_id");
            // Unlike the other flags, this column also carries an explicit utf8mb4_unicode_520_ci
            // collation, which becomes part of the column definition EF Core generates.
            entity
                .Property(e => e.TeamsSettings)
                .HasDefaultValueSql("'1'")
                .HasComment("0: off, 1: on")
                .HasColumnType("enum('0','1')")
                .HasColumnName("teams_settings")
                .UseCollation("utf8mb4_unicode_520_ci");
        });
    }
}
