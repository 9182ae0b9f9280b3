/*
 * Maps the licensee office service entity onto the licensee_office_services table with EF Core's
 * fluent API. The mapping covers the key, the table name and column names, MySQL enum types for
 * the y/n and code flags, decimal precisions for money and percentage columns, length limits,
 * column comments and database-side defaults. The static method applies the whole configuration to
 * the ModelBuilder it receives and returns that same builder, so calls can be chained. No values
 * are checked here: the enum types, precisions and lengths only describe the schema.
 */
using Microsoft.EntityFrameworkCore;
using Briletro.Data.Models;

namespace Briletro.Data.ModelBuilders;

public static class DataContextLicenseeOfficeService
{
    public static ModelBuilder AddLicenseeOfficeService(
        ModelBuilder modelBuilder
    )
    {
        return modelBuilder.Entity<LicenseeOfficeService>(entity =>
        {
            // MySQL names every primary key PRIMARY, and this matches that name.
            entity.HasKey(e => e.Id).HasName("PRIMARY");

            entity.ToTable("licensee_office_services");

            entity.Property(e => e.Id).HasColumnName("id");
            // Flags are stored as the strings 'n' or 'y'. The quoted SQL default makes the
            // database fill in 'n' when an insert leaves the column out.
            entity
                .Property(e => e.BillTimeService)
                .HasDefaultValueSql("'n'")
                .HasComment("y for yes, n for no")
                .HasColumnType("enum('n','y')")
                .HasColumnName("bill_time_service");
            entity.Property(e => e.CategoryId).HasColumnName("category_id");
            // Client type is a three-valued string code, '0', '1' or '2', and the database
            // defaults it to '2'.
            entity
                .Property(e => e.ClientTypeAssign)
                .HasDefaultValueSql("'2'")
                .HasComment("0=Business client,1=Individual client,2=both business and individual clients")
                .HasColumnType("enum('0','1','2')")
                .HasColumnName("client_type_assign");
            // Dept is capped at 10 characters, so a value such as 'accounting' (10 letters) fits
            // but an eleven-character value does not.
            entity
                .Property(e => e.Dept)
                .HasMaxLength(10)
                .HasColumnName("dept");
            entity
                .Property(e => e.Description)
                .HasColumnType("text")
                .HasColumnName("description");
            // Precision 10 with scale 2 leaves eight digits before the decimal point, so the
            // largest storable amount is 99,999,999.99. The other money columns below use the same
            // precision.
            entity
                .Property(e => e.FixedCost)
                .HasPrecision(10, 2)
                .HasColumnName("fixed_cost");
            entity
                .Property(e => e.FranciseStaff)
                .HasComment("1: Partner, 2:Manager, 3:Assistant")
                .HasColumnName("francise_staff");
            // Rows inserted without an icon get the string 'fa fa-file-text' from the database
            // default.
            entity
                .Property(e => e.Icon)
                .HasDefaultValueSql("'fa fa-file-text'")
                .HasMaxLength(255)
                .HasColumnName("icon");
            entity
                .Property(e => e.Ideas)
                .HasMaxLength(45)
                .HasColumnName("ideas");
            entity
                .Property(e => e.IsActive)
                .HasDefaultValueSql("'y'")
                .HasComment("y for active,n for inactive")
                .HasColumnType("enum('n','y')")
                .HasColumnName("is_active");
            entity
                .Property(e => e.IsComplete)
                .HasDefaultValueSql("'n'")
                .HasComment("y for auto complete, n for manually complete")
                .HasColumnType("enum('n','y')")
                .HasColumnName("is_complete");
            entity
                .Property(e => e.IsRecurring)
                .HasDefaultValueSql("'n'")
                .HasColumnType("enum('n','y')")
                .HasColumnName("is_recurring");
            entity
                .Property(e => e.IsServiceTaken)
                .HasDefaultValueSql("'y'")
                .HasColumnType("enum('n','y')")
                .HasColumnName("is_service_taken");
            // These three identifier columns set only a column name. Their store types come from
            // the entity's property types by EF Core convention.
            entity
                .Property(e => e.TeldeliaBusinessFolderAssociateId)
                .HasColumnName("teldelia_business_folder_associate_id");
            entity
                .Property(e => e.TeldeliaFolderAssociateId)
                .HasColumnName("teldelia_folder_associate_id");
            entity
                .Property(e => e.TeldeliaIndividualFolderAssociateId)
                .HasColumnName("teldelia_individual_folder_associate_id");
            entity.Property(e => e.Note).HasColumnName("note");
            // office_id defaults to '0' in the database, so a row inserted without an office still
            // gets a value.
            entity
                .Property(e => e.OfficeId)
                .HasDefaultValueSql("'0'")
                .HasColumnName("office_id");
            entity
                .Property(e => e.Pattern)
                .HasMaxLength(100)
                .HasColumnName("pattern");
            // Payment method is limited to 'prepaid' or 'postpaid' and starts as 'prepaid'.
            entity
                .Property(e => e.PaymentMethod)
                .HasDefaultValueSql("'prepaid'")
                .HasColumnType("enum('prepaid','postpaid')")
                .HasColumnName("payment_method");
            // The monthly, quarterly and yearly timing columns share one enum of 'dsm' and 'asm',
            // but their defaults differ. Monthly and yearly default to 'dsm', while quarterly
            // defaults to 'asm'.
            entity
                .Property(e => e.PaymentMethodMonthly)
                .HasDefaultValueSql("'dsm'")
                .HasComment("asm = After Service Month;dsm = During Service Month")
                .HasColumnType("enum('dsm','asm')")
                .HasColumnName("payment_method_monthly");
            entity
                .Property(e => e.PaymentMethodQuarterly)
                .HasDefaultValueSql("'asm'")
                .HasComment("asm = After Service Month;dsm = During Service Month")
                .HasColumnType("enum('dsm','asm')")
                .HasColumnName("payment_method_quarterly");
            entity
                .Property(e => e.PaymentMethodYearly)
                .HasDefaultValueSql("'dsm'")
                .HasComment("asm = After Service Month;dsm = During Service Month")
                .HasColumnType("enum('dsm','asm')")
                .HasColumnName("payment_method_yearly");
            entity
                .Property(e => e.PerAccountCost)
                .HasPrecision(10, 2)
                .HasColumnName("per_account_cost");
            entity
                .Property(e => e.ProposalText)
                .HasColumnName("proposal_text");
            entity
                .Property(e => e.ResponsibleAssign)
                .HasComment("1 for Franchisee,2 for Corporate")
                .HasColumnName("responsible_assign");
            entity
                .Property(e => e.RetailPrice)
                .HasPrecision(10, 2)
                .HasColumnName("retail_price");
            // Percentages use precision 5 and scale 2, so values run up to 999.99, for example
            // 12.50 for twelve and a half percent. service_percentage below uses the same
            // precision.
            entity
                .Property(e => e.RoyaltyPercentage)
                .HasPrecision(5, 2)
                .HasColumnName("royalty_percentage");
            // This enum lists 'y' before 'n', the reverse of the flags above. MySQL numbers enum
            // members in declared order, so that order is part of the column definition, and it
            // also applies to will_create_project.
            entity
                .Property(e => e.ServiceByState)
                .HasDefaultValueSql("'n'")
                .HasColumnType("enum('y','n')")
                .HasColumnName("service_by_state");
            entity
                .Property(e => e.ServiceCost)
                .HasPrecision(10, 2)
                .HasColumnName("service_cost");
            entity
                .Property(e => e.ServicePercentage)
                .HasPrecision(5, 2)
                .HasColumnName("service_percentage");
            entity.Property(e => e.Status).HasColumnName("status");
            // Title is stored with the latin1 character set and latin1_swedish_ci collation.
            // Comparisons on it are therefore case-insensitive, and characters outside latin1
            // cannot be stored as written.
            entity
                .Property(e => e.Title)
                .UseCollation("latin1_swedish_ci")
                .HasCharSet("latin1")
                .HasColumnName("title");
            entity
                .Property(e => e.TransactionCost100)
                .HasPrecision(10, 2)
                .HasColumnName("transaction_cost_100");
            entity
                .Property(e => e.Tutorials)
                .HasMaxLength(45)
                .HasColumnName("tutorials");
            entity
                .Property(e => e.WillCreateProject)
                .HasDefaultValueSql("'n'")
                .HasColumnType("enum('y','n')")
                .HasColumnName("will_create_project");
        });
    }
}
