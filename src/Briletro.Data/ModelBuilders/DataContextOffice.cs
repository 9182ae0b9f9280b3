/*
 * Configures how Entity Framework Core maps the Office entity onto the MySQL-style table office.
 * One static method registers a configuration callback on the given ModelBuilder. That callback
 * sets the primary key and table collation, and then each property's snake_case column name,
 * maximum length, database default, column type or comment. Nothing here runs per query: the
 * mapping is read when the model is built and by migrations, so a change alters generated SQL and
 * schema rather than stored data.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.ModelBuilders
{
    public static class DataContextOffice
    {
        /// <summary>
        /// Entity&lt;T&gt;(Action) hands back the same ModelBuilder it was called on, and that is
        /// what is returned, so a caller can chain the next entity's configuration onto the result.
        /// </summary>
        public static ModelBuilder AddOffice(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<Office>(entity =>
            {
                // MySQL always names a primary key constraint PRIMARY, so giving that name keeps
                // the model's key name equal to what the server reports.
                entity.HasKey(e => e.Id).HasName("PRIMARY");

                // The table collation applies to every text column that does not set its own;
                // utf8mb4_unicode_ci compares case-insensitively, so comparisons on columns such
                // as name or email ignore letter case.
                entity.ToTable("office")
                    .UseCollation("utf8mb4_unicode_ci");

                entity.Property(e => e.Id).HasColumnName("id");
                // HasMaxLength sets the declared size of the column, but EF Core does not check
                // string lengths before saving, so an over-long value is left for the database to
                // handle.
                entity.Property(e => e.AccNum)
                    .HasMaxLength(255)
                    .HasColumnName("acc_num");
                entity.Property(e => e.Address)
                    .HasMaxLength(45)
                    .HasColumnName("address");
                entity.Property(e => e.BankName)
                    .HasMaxLength(255)
                    .HasColumnName("bank_name");
                entity.Property(e => e.BrandId).HasColumnName("brand_id");
                entity.Property(e => e.CashApp)
                    .HasMaxLength(255)
                    .HasColumnName("cash_app");
                // With HasDefaultValueSql, EF omits the column from the INSERT when the property
                // still holds its CLR default, so a new Office saved without setting this flag
                // gets the database value '0'.
                entity.Property(e => e.ChatCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("chat_checkbox");
                entity.Property(e => e.ChatCode).HasColumnName("chat_code");
                entity.Property(e => e.City)
                    .HasMaxLength(45)
                    .HasColumnName("city");
                entity.Property(e => e.CompanyType).HasColumnName("company_type");
                entity.Property(e => e.CustomerVaultId)
                    .HasMaxLength(110)
                    .HasColumnName("customer_vault_id");
                entity.Property(e => e.Dba)
                    .HasMaxLength(40)
                    .HasColumnName("dba");
                entity.Property(e => e.EfinExpirationDate).HasColumnName("efin_expiration_date");
                entity.Property(e => e.EfinLicence)
                    .HasMaxLength(40)
                    .HasColumnName("efin_licence");
                entity.Property(e => e.EinNumber)
                    .HasMaxLength(200)
                    .HasColumnName("ein_number");
                entity.Property(e => e.Email)
                    .HasMaxLength(45)
                    .HasColumnName("email");
                // A default of '1' follows the same rule. If the property is a non-nullable
                // number, a 0 set in code looks the same as an unset value, so EF omits it and the
                // row is stored with 1.
                entity.Property(e => e.EmailTemplate)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("email_template");
                entity.Property(e => e.Fax)
                    .HasMaxLength(45)
                    .HasColumnName("fax");
                entity.Property(e => e.FormCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("form_checkbox");
                entity.Property(e => e.FromEmail)
                    .HasMaxLength(50)
                    .HasColumnName("from_email");
                entity.Property(e => e.FromType)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("from_type");
                entity.Property(e => e.Gpay)
                    .HasMaxLength(255)
                    .HasColumnName("gpay");
                entity.Property(e => e.IsEditCss)
                    .HasMaxLength(50)
                    .HasColumnName("is_edit_css");
                // Declaring enum('n','y') limits the column in the created schema to those two
                // values; a row inserted with the property unset defaults to 'n'.
                entity.Property(e => e.IsNmiSync)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("is_nmi_sync");
                entity.Property(e => e.IsSetupWaived)
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("is_setup_waived");
                // This enum lists 'y' before 'n', unlike the other yes/no columns; in MySQL the
                // list order sets each value's index and therefore how the column sorts.
                entity.Property(e => e.IsSingleAcc)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('y','n')")
                    .HasColumnName("is_single_acc");
                entity.Property(e => e.IsSubscriptionCancel)
                    .HasComment("1 For Subscription Cancel ")
                    .HasColumnName("is_subscription_cancel");
                entity.Property(e => e.IsSubscriptionExpired)
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("is_subscription_expired");
                entity.Property(e => e.IsWhiteLevel)
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("is_white_level");
                entity.Property(e => e.LandingpageCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("landingpage_checkbox");
                // Latitude and Longitude get no HasColumnName, so EF's convention names their
                // columns after the properties themselves rather than in the snake_case used
                // elsewhere.
                entity.Property(e => e.Latitude).HasMaxLength(100);
                entity.Property(e => e.LogoCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("logo_checkbox");
                entity.Property(e => e.Longitude).HasMaxLength(100);
                entity.Property(e => e.MailCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("mail_checkbox");
                entity.Property(e => e.ManagerCheckbox)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("manager_checkbox");
                entity.Property(e => e.MerchantName)
                    .HasMaxLength(255)
                    .HasColumnName("merchant_name");
                entity.Property(e => e.MerchantToken)
                    .HasMaxLength(255)
                    .HasColumnName("merchant_token");
                entity.Property(e => e.MonthlyPrice)
                    .HasMaxLength(50)
                    .HasColumnName("monthly_price");
                entity.Property(e => e.Name)
                    .HasMaxLength(45)
                    .HasColumnName("name");
                entity.Property(e => e.NmiMerchantToken)
                    .HasMaxLength(255)
                    .HasColumnName("nmi_merchant_token");
                entity.Property(e => e.NoOfAssistants)
                    .HasMaxLength(20)
                    .HasColumnName("no_of_assistants");
                entity.Property(e => e.NoOfClientManager)
                    .HasMaxLength(20)
                    .HasColumnName("no_of_client_manager");
                entity.Property(e => e.NoOfOfficeAdmin)
                    .HasMaxLength(20)
                    .HasColumnName("no_of_office_admin");
                entity.Property(e => e.OfficeId)
                    .HasMaxLength(255)
                    .HasColumnName("office_id");
                // Precision 5 with scale 2 allows three digits before the point and two after, so
                // the largest value is 999.99 and, for example, 12.5 is stored as 12.50.
                entity.Property(e => e.OverrideRate)
                    .HasPrecision(5, 2)
                    .HasColumnName("override_rate");
                entity.Property(e => e.PaymentOptions)
                    .HasMaxLength(50)
                    .HasColumnName("payment_options");
                entity.Property(e => e.Paypal)
                    .HasMaxLength(255)
                    .HasColumnName("paypal");
                entity.Property(e => e.PaypalQr)
                    .HasMaxLength(200)
                    .HasColumnName("paypal_qr");
                entity.Property(e => e.Phone)
                    .HasMaxLength(45)
                    .HasColumnName("phone");
                entity.Property(e => e.PhoneCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("phone_checkbox");
                entity.Property(e => e.Photo)
                    .HasMaxLength(200)
                    .HasColumnName("photo");
                // The HasComment text only becomes the column's comment in the schema; the codes
                // it lists are not enforced by the column, which defaults to 1.
                entity.Property(e => e.PrimaryMerchantToken)
                    .HasComment("1 for Payeezy Merchant & 2 for NMI Merchant & 3 for USAePay Marchant")
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("primary_merchant_token");
                entity.Property(e => e.RegisterFrom)
                    .HasComment("0-system /1-landing page")
                    .HasColumnName("register_from");
                entity.Property(e => e.RountingNum)
                    .HasMaxLength(255)
                    .HasColumnName("rounting_num");
                entity.Property(e => e.RoyaltyStructure)
                    .HasComment("Defines the model number")
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("royalty_structure");
                entity.Property(e => e.SalesAgentId).HasColumnName("sales_agent_id");
                entity.Property(e => e.SetupPrice)
                    .HasMaxLength(50)
                    .HasColumnName("setup_price");
                entity.Property(e => e.State).HasColumnName("state");
                entity.Property(e => e.StateInc).HasColumnName("state_inc");
                entity.Property(e => e.Status)
                    .HasComment("1 for default, 2 for delete, 3 for deactivated")
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("status");
                // Mapped explicitly as MySQL datetime, which stores no time-zone offset and, with
                // no precision given, no fractional seconds.
                entity.Property(e => e.SubscriptionCancelledAt)
                    .HasColumnType("datetime")
                    .HasColumnName("subscription_cancelled_at");
                entity.Property(e => e.TemplateCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("template_checkbox");
                entity.Property(e => e.TemplateId)
                    .HasMaxLength(100)
                    .HasColumnName("template_id");
                entity.Property(e => e.TerritoryStatus)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("territory_status");
                // Unlike the numeric-looking defaults, this one is a quoted string literal, so a
                // new Office inserted with Theme left at its default gets themea from the
                // database.
                entity.Property(e => e.Theme)
                    .HasMaxLength(100)
                    .HasDefaultValueSql("'themea'")
                    .HasColumnName("theme");
                entity.Property(e => e.Type)
                    .HasMaxLength(100)
                    .HasColumnName("type");
                entity.Property(e => e.UpdatedBy).HasColumnName("updated_by");
                entity.Property(e => e.WebGroupEmail)
                    .HasMaxLength(100)
                    .HasColumnName("web_group_email");
                // UrlCheckbox defaults to '1' like ManagerCheckbox, so these two flags start on,
                // while the other checkbox columns start at '0'.
                entity.Property(e => e.UrlCheckbox)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("url_checkbox");
                entity.Property(e => e.UsaepayMerchantPin)
                    .HasMaxLength(255)
                    .HasColumnName("usaepay_merchant_pin");
                entity.Property(e => e.UsaepayMerchantToken)
                    .HasMaxLength(255)
                    .HasColumnName("usaepay_merchant_token");
                entity.Property(e => e.Venmo)
                    .HasMaxLength(255)
                    .HasColumnName("venmo");
                // No length or type is given for websites_url, so the provider's default mapping
                // for the property type decides its column, unlike the sized text columns around
                // it.
                entity.Property(e => e.WebsitesUrl).HasColumnName("websites_url");
                entity.Property(e => e.WhatsappCheckbox)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("whatsapp_checkbox");
                entity.Property(e => e.Zelle)
                    .HasMaxLength(255)
                    .HasColumnName("zelle");
                entity.Property(e => e.Zip)
                    .HasMaxLength(45)
                    .HasColumnName("zip");
            });
        }
    }
}
