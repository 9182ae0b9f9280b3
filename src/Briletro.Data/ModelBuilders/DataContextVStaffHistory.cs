/*
 * Describes to Entity Framework Core how the VStaffHistory model is read from the database view
 * v_staff_history. The one static method takes the context's ModelBuilder, registers a keyless
 * entity mapped to the view, and sets each property's column name along with any length, column
 * type, character set, collation, default or comment. It returns the same builder, so it can be
 * called inside a model-building chain. It must run while the model is being built, before the
 * context is first used, because EF Core freezes the model after that.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Briletro.Data.ModelBuilders
{
    /// <summary>
    /// The class holds no fields or state and only carries the mapping method, so calling it more
    /// than once just reapplies the same settings to the same entity type.
    /// </summary>
    public static class DataContextVStaffHistory
    {
        /// <summary>
        /// The method gets its result from Entity&lt;T&gt;(Action), which returns the builder it
        /// was called on. A null modelBuilder fails with a NullReferenceException at that call,
        /// before any configuration runs.
        /// </summary>
        public static ModelBuilder AddVStaffHistory(ModelBuilder modelBuilder)
        {
            return modelBuilder.Entity<VStaffHistory>(entity =>
            {
                // With HasNoKey, EF Core neither tracks nor saves instances: queries return fresh
                // objects, and SaveChanges cannot insert, update or delete through this type.
                // Because the entity is mapped with ToView, migrations do not create or alter
                // v_staff_history; the view has to exist in the database already.
                entity.HasNoKey().ToView("v_staff_history");

                // Only the five department text columns set the latin1 character set and the
                // case-insensitive latin1_swedish_ci collation. The office and staff string
                // columns set neither, so this mapping says nothing about their encoding.
                entity.Property(e => e.DepartmentEmail)
                    .HasMaxLength(100)
                    .HasColumnName("department_email")
                    .UseCollation("latin1_swedish_ci")
                    .HasCharSet("latin1");

                entity.Property(e => e.DepartmentExtension)
                    .HasMaxLength(100)
                    .HasColumnName("department_extension")
                    .UseCollation("latin1_swedish_ci")
                    .HasCharSet("latin1");

                // DepartmentId has no length or column type here, so its store type comes from the
                // CLR property's default mapping.
                entity.Property(e => e.DepartmentId).HasColumnName("department_id");

                entity.Property(e => e.DepartmentManagerFname)
                    .HasMaxLength(100)
                    .HasColumnName("department_manager_fname")
                    .UseCollation("latin1_swedish_ci")
                    .HasCharSet("latin1");

                entity.Property(e => e.DepartmentManagerLname)
                    .HasMaxLength(100)
                    .HasColumnName("department_manager_lname")
                    .UseCollation("latin1_swedish_ci")
                    .HasCharSet("latin1");

                entity.Property(e => e.DepartmentName)
                    .HasMaxLength(100)
                    .HasColumnName("department_name")
                    .UseCollation("latin1_swedish_ci")
                    .HasCharSet("latin1");

                // The office payment fields (account, bank, Cash App, GPay, PayPal, Venmo, Zelle,
                // routing number) all use 255-character limits. The contact fields such as
                // address, city, email, fax and phone use 45.
                entity.Property(e => e.OfficeAccNum)
                    .HasMaxLength(255)
                    .HasColumnName("office_acc_num");

                entity.Property(e => e.OfficeAddress)
                    .HasMaxLength(45)
                    .HasColumnName("office_address");

                entity.Property(e => e.OfficeBankName)
                    .HasMaxLength(255)
                    .HasColumnName("office_bank_name");

                entity.Property(e => e.OfficeCashApp)
                    .HasMaxLength(255)
                    .HasColumnName("office_cash_app");

                // OfficeChatCode and OfficeState set only a column name, so their type and size
                // follow the CLR property.
                entity.Property(e => e.OfficeChatCode)
                    .HasColumnName("office_chat_code");

                entity.Property(e => e.OfficeCity)
                    .HasMaxLength(45)
                    .HasColumnName("office_city");

                entity.Property(e => e.OfficeCustomerVaultId)
                    .HasMaxLength(110)
                    .HasColumnName("office_customer_vault_id");

                entity.Property(e => e.OfficeEmail)
                    .HasMaxLength(45)
                    .HasColumnName("office_email");

                // HasDefaultValueSql takes raw SQL, which is why the default is the quoted literal
                // '1'. A default only applies when a row is inserted, and this keyless view entity
                // is never inserted through EF Core, so here these defaults only describe the
                // columns.
                entity.Property(e => e.OfficeEmailTemplate)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("office_email_template");

                entity.Property(e => e.OfficeFax)
                    .HasMaxLength(45)
                    .HasColumnName("office_fax");

                entity.Property(e => e.OfficeGpay)
                    .HasMaxLength(255)
                    .HasColumnName("office_gpay");

                // OfficeId is given a 255 length limit, while StaffId and DepartmentId get none.
                entity.Property(e => e.OfficeId)
                    .HasMaxLength(255)
                    .HasColumnName("office_id");

                entity.Property(e => e.OfficeIsEditCss)
                    .HasMaxLength(50)
                    .HasColumnName("office_is_edit_css");

                // Values in these enum columns come back as the strings 'n' or 'y'.
                // OfficeIsNmiSync declares the order ('n','y') and OfficeIsSingleAcc declares
                // ('y','n'), so if the columns are compared by enum position instead of by string,
                // the same letter has a different index in each.
                entity.Property(e => e.OfficeIsNmiSync)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('n','y')")
                    .HasColumnName("office_is_nmi_sync");

                entity.Property(e => e.OfficeIsSingleAcc)
                    .HasDefaultValueSql("'n'")
                    .HasColumnType("enum('y','n')")
                    .HasColumnName("office_is_single_acc");

                entity.Property(e => e.OfficeMerchantName)
                    .HasMaxLength(255)
                    .HasColumnName("office_merchant_name");

                entity.Property(e => e.OfficeMerchantToken)
                    .HasMaxLength(255)
                    .HasColumnName("office_merchant_token");

                entity.Property(e => e.OfficeName)
                    .HasMaxLength(45)
                    .HasColumnName("office_name");

                entity.Property(e => e.OfficePaypal)
                    .HasMaxLength(255)
                    .HasColumnName("office_paypal");

                entity.Property(e => e.OfficePaypalQr)
                    .HasMaxLength(200)
                    .HasColumnName("office_paypal_qr");

                entity.Property(e => e.OfficePhone)
                    .HasMaxLength(45)
                    .HasColumnName("office_phone");

                entity.Property(e => e.OfficePhoto)
                    .HasMaxLength(200)
                    .HasColumnName("office_photo");

                // HasComment only attaches column metadata. Per that text, 0 means created by the
                // system and 1 means registered from the landing page.
                entity.Property(e => e.OfficeRegisterFrom)
                    .HasComment("0-system /1-landing page")
                    .HasColumnName("office_register_from");

                entity.Property(e => e.OfficeRountingNum)
                    .HasMaxLength(255)
                    .HasColumnName("office_rounting_num");

                // Per the comment, a value of 3 means both royalty models apply, and the SQL
                // default is 1.
                entity.Property(e => e.OfficeRoyaltyStructure)
                    .HasDefaultValueSql("'1'")
                    .HasComment("1 for Model1 and 2 for Model2 and 3 for both")
                    .HasColumnName("office_royalty_structure");

                entity.Property(e => e.OfficeState).HasColumnName("office_state");

                // Per the comment, status 2 marks an office as deleted and 3 as deactivated, so
                // filtering on 1 keeps only default offices.
                entity.Property(e => e.OfficeStatus)
                    .HasDefaultValueSql("'1'")
                    .HasComment("1 for default, 2 for delete, 3 for deactivated")
                    .HasColumnName("office_status");

                entity.Property(e => e.OfficeTemplateId)
                    .HasMaxLength(100)
                    .HasColumnName("office_template_id");

                entity.Property(e => e.OfficeTerritoryStatus)
                    .HasDefaultValueSql("'1'")
                    .HasColumnName("office_territory_status");

                entity.Property(e => e.OfficeVenmo)
                    .HasMaxLength(255)
                    .HasColumnName("office_venmo");

                entity.Property(e => e.OfficeWebsitesUrl).HasColumnName("office_websites_url");

                entity.Property(e => e.OfficeZelle)
                    .HasMaxLength(255)
                    .HasColumnName("office_zelle");

                entity.Property(e => e.OfficeZip)
                    .HasMaxLength(45)
                    .HasColumnName("office_zip");

                entity.Property(e => e.StaffBrowser)
                    .HasMaxLength(40)
                    .HasColumnName("staff_browser");

                // Neither browsing column sets a length or type, so both take the CLR property's
                // default store mapping.
                entity.Property(e => e.StaffBrowsingPageCount).HasColumnName("staff_browsing_page_count");

                entity.Property(e => e.StaffBrowsingPages).HasColumnName("staff_browsing_pages");

                entity.Property(e => e.StaffCell)
                    .HasMaxLength(255)
                    .HasColumnName("staff_cell");

                // StaffChatCreatedStatus is read as the string 'yes' or 'no'. Unlike the two
                // office enum columns, it declares no default.
                entity.Property(e => e.StaffChatCreatedStatus)
                    .HasColumnType("enum('yes','no')")
                    .HasColumnName("staff_chat_created_status");

                entity.Property(e => e.StaffCity)
                    .HasMaxLength(50)
                    .HasColumnName("staff_city");

                entity.Property(e => e.StaffColorCode)
                    .HasMaxLength(100)
                    .HasColumnName("staff_color_code");

                entity.Property(e => e.StaffCountry)
                    .HasMaxLength(50)
                    .HasColumnName("staff_country");

                entity.Property(e => e.StaffDate).HasColumnName("staff_date");

                // StaffDevice and StaffLogoutType are mapped as unbounded text rather than
                // length-limited strings.
                entity.Property(e => e.StaffDevice)
                    .HasColumnType("text")
                    .HasColumnName("staff_device");

                entity.Property(e => e.StaffEmail)
                    .HasMaxLength(45)
                    .HasColumnName("staff_email");

                entity.Property(e => e.StaffFirstName)
                    .HasMaxLength(45)
                    .HasColumnName("staff_first_name");

                // The default is written as the SQL literal '0' even though the property holds a
                // rate.
                entity.Property(e => e.StaffHourlyRate)
                    .HasDefaultValueSql("'0'")
                    .HasColumnName("staff_hourly_rate");

                entity.Property(e => e.StaffId).HasColumnName("staff_id");

                // Per the comments, 1 means verified and setup complete, and both columns default
                // to 1.
                entity.Property(e => e.StaffIsEmailVerified)
                    .HasDefaultValueSql("'1'")
                    .HasComment("0-Not_verified,1-verified")
                    .HasColumnName("staff_is_email_verified");

                entity.Property(e => e.StaffIsSetupComplete)
                    .HasDefaultValueSql("'1'")
                    .HasComment("0-pending/1-complete")
                    .HasColumnName("staff_is_setup_complete");

                // The activity, login and logout times use the datetime type, which stores no time
                // zone. Any zone handling relies on StaffTimezone, which is held separately as a
                // string of up to 50 characters.
                entity.Property(e => e.StaffLastActivityTime)
                    .HasColumnType("datetime")
                    .HasColumnName("staff_last_activity_time");

                entity.Property(e => e.StaffLastName)
                    .HasMaxLength(45)
                    .HasColumnName("staff_last_name");

                entity.Property(e => e.StaffLatLong)
                    .HasMaxLength(50)
                    .HasColumnName("staff_lat_long");

                entity.Property(e => e.StaffLoginTime)
                    .HasColumnType("datetime")
                    .HasColumnName("staff_login_time");

                entity.Property(e => e.StaffLogoutTime)
                    .HasColumnType("datetime")
                    .HasColumnName("staff_logout_time");

                entity.Property(e => e.StaffLogoutType)
                    .HasColumnType("text")
                    .HasColumnName("staff_logout_type");

                entity.Property(e => e.StaffMiddleName)
                    .HasMaxLength(45)
                    .HasColumnName("staff_middle_name");

                entity.Property(e => e.StaffMobileNo)
                    .HasMaxLength(255)
                    .HasColumnName("staff_mobile_no");

                entity.Property(e => e.StaffOfficeManager)
                    .HasMaxLength(255)
                    .HasColumnName("staff_office_manager");

                entity.Property(e => e.StaffOperatingSystem)
                    .HasMaxLength(40)
                    .HasColumnName("staff_operating_system");

                entity.Property(e => e.StaffPassword)
                    .HasMaxLength(45)
                    .HasColumnName("staff_password");

                entity.Property(e => e.StaffPhone)
                    .HasMaxLength(255)
                    .HasColumnName("staff_phone");

                entity.Property(e => e.StaffPhoto)
                    .HasMaxLength(255)
                    .HasColumnName("staff_photo");

                // The role code depends on the office type. For example, a franchise manager is 2,
                // a corporate manager is 4, and any other staff member is 0, so the number alone
                // does not say whether an office is franchise or corporate unless you know the
                // code.
                entity.Property(e => e.StaffRole)
                    .HasComment("for franchise 1 for standard,2 for manager,for corporate 3 for standard,4 for manager,for other 0")
                    .HasColumnName("staff_role");

                entity.Property(e => e.StaffSsnItin)
                    .HasMaxLength(45)
                    .HasColumnName("staff_ssn_itin");

                // The type field allows 20 characters and defaults to the literal 'no'. Per the
                // comment, 'yes' marks the stored SSN/ITIN as temporary.
                entity.Property(e => e.StaffSsnItinType)
                    .HasMaxLength(20)
                    .HasDefaultValueSql("'no'")
                    .HasComment("yes= temp ssn/itin")
                    .HasColumnName("staff_ssn_itin_type");

                entity.Property(e => e.StaffState)
                    .HasMaxLength(50)
                    .HasColumnName("staff_state");

                entity.Property(e => e.StaffTimezone)
                    .HasMaxLength(50)
                    .HasColumnName("staff_timezone");

                // StaffWhatsappNo is the last property mapped. Any view column not configured
                // above falls back to EF Core's conventions, taking its column name from the
                // property name.
                entity.Property(e => e.StaffWhatsappNo)
                    .HasMaxLength(255)
                    .HasColumnName("staff_whatsapp_no");
            });
        }
    }
}
