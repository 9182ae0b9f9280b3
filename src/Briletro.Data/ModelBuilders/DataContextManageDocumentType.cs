/*
 * Maps the document-type entity onto the manage_document_type table with EF Core's fluent API. It
 * sets a table-level utf8mb4_unicode_ci collation, column names, string length limits and a
 * creation-time default, then returns the same ModelBuilder for chaining.
 */
using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders;

public static class DataContextManageDocumentType
{
    public static ModelBuilder AddManageDocumentType(
        ModelBuilder modelBuilder
    )
    {
        return modelBuilder.Entity<ManageDocumentType>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("manage_document_type").UseCollation("utf8mb4_unicode_ci");

            entity.Property(e => e.Id).HasColumnName("id");
            // Category and sub-category identifiers carry a 255-character length limit rather than
            // a numeric column type.
            entity
                .Property(e => e.CategoryId)
                .HasMaxLength(255)
                .HasColumnName("category_id");
            // The database fills created_at with the current timestamp when an insert omits it.
            // The MySQL datetime type stores the value without time-zone conversion.
            entity
                .Property(e => e.CreatedAt)
                .HasDefaultValueSql("CURRENT_TIMESTAMP")
                .HasColumnType("datetime")
                .HasColumnName("created_at");
            entity.Property(e => e.CreatedBy).HasColumnName("created_by");
            entity
                .Property(e => e.DocumentType)
                .HasMaxLength(255)
                .HasColumnName("document_type");
            entity
                .Property(e => e.SubCategoryId)
                .HasMaxLength(255)
                .HasColumnName("sub_category_id");
            // variable_sequence is limited to 225 characters, while the neighbouring string
            // columns allow 255.
            entity
                .Property(e => e.VariableSequence)
                .HasMaxLength(225)
                .HasColumnName("variable_sequence");
            entity
                .Property(e => e.Variables)
                .HasMaxLength(255)
                .HasColumnName("variables");
        });
    }
}
