/*
 * Maps the SignnowConfiguration entity onto the utf8mb4 table signnow_configuration by configuring
 * a ModelBuilder passed in from outside. The only change to the model is the one Entity call, and
 * the same builder is returned so calls can be chained.
 */
using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextSignnowConfiguration
    {
        public static ModelBuilder AddSignnowConfiguration(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<SignnowConfiguration>(entity =>
            {
                entity.HasKey(e => e.Id)
                    .HasName("PRIMARY");

                entity.ToTable("signnow_configuration")
                    .UseCollation("utf8mb4_general_ci");

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.BrandName)
                    .HasMaxLength(45)
                    .HasColumnName("brand_name");

                entity.Property(e => e.EnvType)
                    .HasMaxLength(45)
                    .HasColumnName("env_type");

                // With the CURRENT_TIMESTAMP default and ValueGeneratedOnAddOrUpdate, EF treats
                // the database as the source of this value on every insert and update and does not
                // send a value for it.
                entity.Property(e => e.LastUpdated)
                    .HasDefaultValueSql("CURRENT_TIMESTAMP")
                    .ValueGeneratedOnAddOrUpdate()
                    .HasColumnType("timestamp")
                    .HasColumnName("last_updated");

                // Mapped as MySQL text with no length limit, unlike the 45-character varchar
                // columns above.
                entity.Property(e => e.RefreshToken)
                    .HasColumnType("text")
                    .HasColumnName("refresh_token");
            });
        }
    }
}
