using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextSharepointFileStructureLocalReference
    {
        /// <summary>
        /// Maps SharepointFileStructureLocalReference onto its existing table and returns the same
        /// builder, so the Add* calls can be chained in any order.
        /// </summary>
        public static ModelBuilder AddSharepointFileStructureLocalReference(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<SharepointFileStructureLocalReference>(entity =>
            {
                // MySQL always names a primary key PRIMARY. Matching that keeps the model in step
                // with the schema, so migrations don't try to rename the key.
                entity.HasKey(e => e.Id)
                    .HasName("PRIMARY");

                // Text compares case-insensitively under this collation. In MySQL, comparing or
                // joining these columns with columns of another collation, such as the latin1 or
                // utf8mb4_general_ci tables, can fail with a collation-mix error.
                entity.ToTable("sharepoint_file_structure_local_reference")
                    .UseCollation("utf8mb4_unicode_ci");

                entity.Property(e => e.Id).HasColumnName("id");

                // Lengths must match the live columns, and changing one makes a migration alter
                // the column. EF does not check them on save, so MySQL rejects or truncates an
                // over-long value depending on its SQL mode.
                entity.Property(e => e.AccountLast4)
                    .HasMaxLength(225)
                    .HasColumnName("account_last_4");

                entity.Property(e => e.ArrivalDate)
                    .HasMaxLength(225)
                    .HasColumnName("arrival_date");

                entity.Property(e => e.BankName)
                    .HasMaxLength(225)
                    .HasColumnName("bank_name");

                entity.Property(e => e.BankNameText)
                    .HasMaxLength(225)
                    .HasColumnName("bank_name_text");

                entity.Property(e => e.Brand)
                    .HasMaxLength(225)
                    .HasColumnName("brand");

                entity.Property(e => e.ClientId)
                    .HasMaxLength(225)
                    .HasColumnName("client_id");

                entity.Property(e => e.ClientType)
                    .HasMaxLength(225)
                    .HasColumnName("client_type");

                entity.Property(e => e.Description)
                    .HasMaxLength(225)
                    .HasColumnName("description");

                entity.Property(e => e.DocumentType)
                    .HasMaxLength(225)
                    .HasColumnName("document_type");

                // No length is set, so the column type follows the property's CLR type.
                entity.Property(e => e.FileAcceptanceStatus)
                    .HasColumnName("file_acceptance_status")
                    .HasComment("'0 for default & 1 for approve & 2 for rejected'");

                entity.Property(e => e.FileName)
                    .HasMaxLength(225)
                    .HasColumnName("file_name");

                entity.Property(e => e.FileType)
                    .HasMaxLength(225)
                    .HasColumnName("file_type");

                entity.Property(e => e.Frequency)
                    .HasMaxLength(225)
                    .HasColumnName("frequency");

                entity.Property(e => e.FrequencyText)
                    .HasMaxLength(225)
                    .HasColumnName("frequency_text");

                entity.Property(e => e.GovernmentAgency)
                    .HasMaxLength(225)
                    .HasColumnName("government_agency");

                entity.Property(e => e.GovernmentAgencyText)
                    .HasMaxLength(225)
                    .HasColumnName("government_agency_text");

                entity.Property(e => e.LastFileCount)
                    .HasMaxLength(45)
                    .HasColumnName("last_file_count");

                entity.Property(e => e.LastOfficeId)
                    .HasMaxLength(225)
                    .HasColumnName("last_office_id");

                entity.Property(e => e.OfficeId)
                    .HasMaxLength(225)
                    .HasColumnName("office_id");

                entity.Property(e => e.Period)
                    .HasMaxLength(225)
                    .HasColumnName("period");

                entity.Property(e => e.PeriodText)
                    .HasMaxLength(225)
                    .HasColumnName("period_text");

                entity.Property(e => e.Priority)
                    .HasMaxLength(225)
                    .HasColumnName("priority");

                entity.Property(e => e.PriorityText)
                    .HasMaxLength(225)
                    .HasColumnName("priority_text");

                entity.Property(e => e.Reference)
                    .HasMaxLength(225)
                    .HasColumnName("reference");

                entity.Property(e => e.ReferenceSubType)
                    .HasMaxLength(225)
                    .HasColumnName("reference_sub_type");

                entity.Property(e => e.ReferenceSubTypeId)
                    .HasMaxLength(100)
                    .HasColumnName("reference_sub_type_id");

                // MySQL datetime stores the value as given, with no time-zone conversion, unlike
                // the timestamp columns of other tables.
                entity.Property(e => e.RestoreOldFileTime)
                    .HasColumnType("datetime")
                    .HasColumnName("restore_old_file_time");

                entity.Property(e => e.Section)
                    .HasMaxLength(225)
                    .HasColumnName("section");

                entity.Property(e => e.SectionId)
                    .HasMaxLength(225)
                    .HasColumnName("section_id");

                entity.Property(e => e.SharepointFolderName)
                    .HasMaxLength(225)
                    .HasColumnName("sharepoint_folder_name");

                entity.Property(e => e.State)
                    .HasMaxLength(225)
                    .HasColumnName("state");

                entity.Property(e => e.StateText)
                    .HasMaxLength(225)
                    .HasColumnName("state_text");

                // EF leaves a column with a SQL default out of the INSERT when the property holds
                // its CLR default. A Status left null is therefore stored as '0', while any other
                // value, including an empty string, is sent as is.
                entity.Property(e => e.Status)
                    .HasMaxLength(45)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("status");

                entity.Property(e => e.SubDocumentType)
                    .HasMaxLength(225)
                    .HasColumnName("sub_document_type");

                entity.Property(e => e.UploadedBy)
                    .HasMaxLength(225)
                    .HasColumnName("uploaded_by");

                entity.Property(e => e.UploadedByName)
                    .HasMaxLength(225)
                    .HasColumnName("uploaded_by_name");

                entity.Property(e => e.UploadedDateTime)
                    .HasColumnType("datetime")
                    .HasColumnName("uploaded_date_time");

                entity.Property(e => e.UploadedFile)
                    .HasMaxLength(225)
                    .HasColumnName("uploaded_file");

                entity.Property(e => e.UploadedFrom)
                    .HasMaxLength(45)
                    .HasColumnName("uploaded_from");

                entity.Property(e => e.Variables)
                    .HasMaxLength(225)
                    .HasColumnName("variables");

                entity.Property(e => e.Year)
                    .HasMaxLength(225)
                    .HasColumnName("year");

                entity.Property(e => e.YearText)
                    .HasMaxLength(225)
                    .HasColumnName("year_text");
            });
        }
    }
}
