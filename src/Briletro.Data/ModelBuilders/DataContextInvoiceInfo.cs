/*
 * Maps the InvoiceInfo entity onto the MySQL table invoice_info for Entity Framework Core.
 * AddInvoiceInfo sets the key, the named indexes and each column's name, type, default and
 * database comment in a single Entity<InvoiceInfo> call. It then returns the builder it was given,
 * so the caller can chain further entity registrations. The class keeps no state of its own.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextInvoiceInfo
    {
        /// <summary>
        /// The builder is a plain parameter, not an extension receiver, and the returned value is
        /// the same builder that Entity&lt;InvoiceInfo&gt;(...) hands back.
        /// </summary>
        public static ModelBuilder AddInvoiceInfo(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<InvoiceInfo>(entity =>
            {
                // MySQL names every primary key PRIMARY, so this keeps the model's key name in
                // line with the server's.
                entity.HasKey(e => e.Id).HasName("PRIMARY");

                // HasCharSet and UseCollation are MySQL table options. Text columns without their
                // own setting use latin1 with a case-insensitive collation, so string comparisons
                // on this table ignore case.
                entity
                    .ToTable("invoice_info")
                    .HasCharSet("latin1")
                    .UseCollation("latin1_swedish_ci");

                // The second argument of each HasIndex is the index name in the database. By
                // MySQL's leftmost-prefix rule, this composite index serves filters on ClientId,
                // on ClientId plus PaymentStatus, or on all three columns, but not on
                // PaymentStatus or Status alone.
                entity.HasIndex(e => new { e.ClientId, e.PaymentStatus, e.Status }, "client_id");

                entity.HasIndex(e => e.CreatedTime, "created_time");

                entity.HasIndex(e => e.Id, "id");

                entity.HasIndex(e => e.IsRecurrence, "idx__is_recurrence");

                entity.HasIndex(e => e.ClientId, "idx_invoice_info_client_id");

                entity.HasIndex(e => e.OrderId, "invoice_info_idx_order_id");

                entity.HasIndex(e => e.Type, "type");

                entity.Property(e => e.Id).HasColumnName("id");
                // decimal(10,2) allows ten digits with two after the point, so the largest value
                // is 99999999.99. DiscountAmount uses the same scale.
                entity.Property(e => e.ActualTotalPrice)
                    .HasPrecision(10, 2)
                    .HasColumnName("actual_total_price");
                // EF Core leaves a column with HasDefaultValueSql out of an insert when the
                // property still holds its CLR default, and MySQL then fills in the quoted value.
                // The enum type limits stored values to the listed strings.
                entity.Property(e => e.BillTimeServiceOrder)
                    .HasDefaultValueSql("'1'")
                    .HasComment("0 for not complete and 1 for complete")
                    .HasColumnType("enum('0','1')")
                    .HasColumnName("bill_time_service_order");
                entity.Property(e => e.BillTimeServiceOrderStatus)
                    .HasDefaultValueSql("'0'")
                    .HasComment("0 for default & 1 for completed")
                    .HasColumnName("bill_time_service_order_status");
                entity.Property(e => e.ClientId)
                    .HasComment("company_id for business client, individual_id for individual client")
                    .HasColumnName("client_id");
                entity.Property(e => e.ContainBillTimeService)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("contain_bill_time_service");
                entity.Property(e => e.CreatedBy).HasColumnName("created_by");
                entity.Property(e => e.CreatedTime)
                    .HasMaxLength(50)
                    .HasColumnName("created_time");
                entity.Property(e => e.DiscountAmount)
                    .HasPrecision(10, 2)
                    .HasColumnName("discount_amount");
                entity.Property(e => e.DuplicateProject)
                    .HasDefaultValueSql("'no'")
                    .HasColumnType("enum('no','yes')")
                    .HasColumnName("duplicate_project");
                entity.Property(e => e.ExistingPracticeId)
                    .HasMaxLength(255)
                    .HasColumnName("existing_practice_id");
                entity.Property(e => e.ExistingReferenceId).HasColumnName("existing_reference_id");
                entity.Property(e => e.IsNoteVisible)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('y','n')")
                    .HasColumnName("is_note_visible");
                entity.Property(e => e.IsOrder)
                    .HasDefaultValueSql("'n'")
                    .HasComment("n for created invoice from order or created only invoice, y for created order from invoice")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("is_order");
                // This is the only enum column in this mapping with no database default, so
                // inserts store whatever the entity holds.
                entity.Property(e => e.IsRecurrence)
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("is_recurrence");
                entity.Property(e => e.IsRefund)
                    .HasDefaultValueSql("'0'")
                    .HasColumnType("enum('0','1')")
                    .HasColumnName("is_refund");
                entity.Property(e => e.NewExisting)
                    .HasComment("0 for yes, 1 for no")
                    .HasColumnName("new_existing");
                entity.Property(e => e.OrderId).HasColumnName("order_id");
                entity.Property(e => e.Pattern)
                    .HasMaxLength(20)
                    .HasColumnName("pattern");
                entity.Property(e => e.PaymentStatus)
                    .HasDefaultValueSql("'1'")
                    .HasComment("1 for Unpaid, 2 for Partial, 3 for Paid, 4 for Late")
                    .HasColumnName("payment_status");
                entity.Property(e => e.ProjectTemplateId)
                    .HasMaxLength(20)
                    .HasColumnName("project_template_id");
                entity.Property(e => e.ReferenceId).HasColumnName("reference_id");
                entity.Property(e => e.ServiceOrBundle)
                    .HasDefaultValueSql("'service'")
                    .HasColumnType("enum('service','bundle')")
                    .HasColumnName("service_or_bundle");
                entity.Property(e => e.StartIndex).HasColumnName("start_index");
                entity.Property(e => e.StartMonthYear)
                    .HasMaxLength(50)
                    .HasColumnName("start_month_year");
                entity.Property(e => e.StartYear).HasColumnName("start_year");
                entity.Property(e => e.Status)
                    .HasComment("0 for default, 1 for placed")
                    .HasColumnName("status");
                // TotalAmount gets a maximum length of 50 instead of the decimal precision used
                // for ActualTotalPrice and DiscountAmount.
                entity.Property(e => e.TotalAmount)
                    .HasMaxLength(50)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("total_amount");
                entity.Property(e => e.Type).HasColumnName("type");
                // Here 'y' comes before 'n' in the enum, as in IsNoteVisible, the reverse of the
                // other y/n columns. MySQL sorts and compares enum members by their position in
                // the list, so the order matters for ORDER BY or numeric use.
                entity.Property(e => e.WillCreateProject)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('y','n')")
                    .HasColumnName("will_create_project");
            });
        }
    }
}
