/*
 * Maps the InvoiceRecurence entity onto the MySQL table invoice_recurence for Entity Framework
 * Core, in the same way as the invoice_info mapping. One Entity<InvoiceRecurence> call sets the
 * key, a single named index and each column's name, type, default and database comment. The
 * builder passed in is then returned so further registrations can be chained. The class holds no
 * state.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextInvoiceRecurence
    {
        public static ModelBuilder AddInvoiceRecurence(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<InvoiceRecurence>(entity =>
            {
                entity.HasKey(e => e.Id).HasName("PRIMARY");

                entity
                    .ToTable("invoice_recurence")
                    .HasCharSet("latin1")
                    .UseCollation("latin1_swedish_ci");

                // InvoiceId is the only indexed column besides the key, so lookups of recurrence
                // rows by invoice go through idx__invoice_id. No relationship to invoice_info is
                // configured in this mapping.
                entity.HasIndex(e => e.InvoiceId, "idx__invoice_id");

                entity.Property(e => e.Id).HasColumnName("id");
                entity.Property(e => e.ActualDueDay)
                    .HasComment("This is we got after calculation")
                    .HasColumnName("actual_due_day");
                entity.Property(e => e.ActualDueMonth)
                    .HasComment("This is we got after calculation")
                    .HasColumnName("actual_due_month");
                entity.Property(e => e.ActualDueYear)
                    .HasComment("This is we got after calculation")
                    .HasColumnName("actual_due_year");
                // AutomaticRecurrence uses 'no'/'yes' while the other flags here use 'n'/'y', and
                // MySQL accepts only the listed strings. Each quoted default is applied by MySQL
                // when EF Core omits the column because the property still holds its CLR default.
                entity.Property(e => e.AutomaticRecurrence)
                    .HasDefaultValueSql("'no'")
                    .HasColumnType("enum('no','yes')")
                    .HasColumnName("automatic_recurrence");
                // ContinueRecurrence and StopRecurrence default to opposite values, so a row
                // inserted without either starts as 'y' and 'n' respectively.
                entity.Property(e => e.ContinueRecurrence)
                    .HasDefaultValueSql("'y'")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("continue_recurrence");
                entity.Property(e => e.DueDate)
                    .HasMaxLength(20)
                    .HasColumnName("due_date");
                entity.Property(e => e.DueDay)
                    .HasMaxLength(50)
                    .HasComment("This is user inputs")
                    .HasColumnName("due_day");
                entity.Property(e => e.DueMonth)
                    .HasMaxLength(50)
                    .HasComment("This is user inputs")
                    .HasColumnName("due_month");
                entity.Property(e => e.DueType).HasColumnName("due_type");
                entity.Property(e => e.DurationTime).HasColumnName("duration_time");
                entity.Property(e => e.DurationType)
                    .HasMaxLength(25)
                    .HasComment("0:continue until cancelled.\r\n1:Number of generations.\r\n2:Until date.")
                    .HasColumnName("duration_type");
                // When an insert omits this column, it takes '1', the first month in its own
                // comment's list.
                entity.Property(e => e.FyStartingIndex)
                    .HasDefaultValueSql("'1'")
                    .HasComment("1:JAN\r\n2:FEB\r\n3:MAR and so on..")
                    .HasColumnName("fy_starting_index");
                entity.Property(e => e.InvoiceDate).HasColumnName("invoice_date");
                entity.Property(e => e.InvoiceId).HasColumnName("invoice_id");
                entity.Property(e => e.NextOccuranceDate).HasColumnName("next_occurance_date");
                entity.Property(e => e.Pattern)
                    .HasMaxLength(25)
                    .HasColumnName("pattern");
                entity.Property(e => e.PaymentMethod)
                    .HasMaxLength(20)
                    .HasComment("asm:after service month\r\ndsm :during service month")
                    .HasColumnName("payment_method");
                entity.Property(e => e.QuarterShift)
                    .HasMaxLength(20)
                    .HasColumnName("quarter_shift");
                entity.Property(e => e.RecurrenceIsGenerate)
                    .HasDefaultValueSql("'n'")
                    .HasComment("y:when recurrence is already generated or when recurring plans is cancelled ")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("recurrence_is_generate");
                // RemainingGeneration and TotalGenerationTime get maximum lengths of 20 and 10
                // rather than a numeric type. RemainingGeneration starts at '0' when omitted.
                entity.Property(e => e.RemainingGeneration)
                    .HasMaxLength(20)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("remaining_generation");
                entity.Property(e => e.StartDate).HasColumnName("start_date");
                entity.Property(e => e.StartIndex).HasColumnName("start_index");
                entity.Property(e => e.StartYear).HasColumnName("start_year");
                entity.Property(e => e.Status).HasColumnName("status");
                entity.Property(e => e.StopRecurrence)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("stop_recurrence");
                entity.Property(e => e.TotalGenerationTime)
                    .HasMaxLength(10)
                    .HasColumnName("total_generation_time");
                // StartDate, InvoiceDate, NextOccuranceDate and UntilDate get no type or length
                // here, so their column types follow the CLR property types, unlike DueDate, which
                // is capped at 20.
                entity.Property(e => e.UntilDate).HasColumnName("until_date");
            });
        }
    }
}
