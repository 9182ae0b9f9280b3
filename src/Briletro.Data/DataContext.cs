/*
 * Exposes twelve entity sets and builds the EF Core model by passing the ModelBuilder to one
 * static Add method per entity, each kept in its own helper class. Each DbSet here has exactly one
 * matching Add call in OnModelCreating. The constructor only forwards the options, so the caller
 * picks the provider and connection, as the example program does with MySQL.
 */
using Briletro.Data.ModelBuilders;
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data;

public partial class DataContext : DbContext
{
    /// <summary>
    /// The options arrive fully built, and this constructor adds no provider or connection string
    /// of its own.
    /// </summary>
    public DataContext(DbContextOptions<DataContext> options)
        : base(options)
    {
    }

    public virtual DbSet<BriletroNotificationSetting> BriletroNotificationSettings { get; set; }

    public virtual DbSet<InvoiceInfo> InvoiceInfos { get; set; }

    public virtual DbSet<InvoiceRecurence> InvoiceRecurences { get; set; }

    public virtual DbSet<LicenseeOfficeService> LicenseeOfficeServices { get; set; }

    public virtual DbSet<ManageDocumentType> ManageDocumentTypes { get; set; }

    public virtual DbSet<Office> Offices { get; set; }

    public virtual DbSet<OfficeStaff> OfficeStaffs { get; set; }

    public virtual DbSet<SharepointFileStructureLocalReference> SharepointFileStructureLocalReferences { get; set; }

    public virtual DbSet<SignnowConfiguration> SignnowConfigurations { get; set; }

    public virtual DbSet<SosNotification> SosNotifications { get; set; }

    public virtual DbSet<SosNotificationStaff> SosNotificationStaffs { get; set; }

    public virtual DbSet<VStaffHistory> VStaffHistories { get; set; }

    /// <summary>
    /// EF Core runs this once per context type and caches the resulting model. An entity whose Add
    /// call is left out keeps only convention-based mapping and loses the keys, columns and
    /// relations its helper sets. The calls touch separate entities, so their order here is not
    /// significant.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        DataContextBriletroNotificationSetting.AddBriletroNotificationSetting(modelBuilder);
        DataContextInvoiceInfo.AddInvoiceInfo(modelBuilder);
        DataContextInvoiceRecurence.AddInvoiceRecurence(modelBuilder);
        DataContextLicenseeOfficeService.AddLicenseeOfficeService(modelBuilder);
        DataContextManageDocumentType.AddManageDocumentType(modelBuilder);
        DataContextOffice.AddOffice(modelBuilder);
        DataContextOfficeStaff.AddOfficeStaff(modelBuilder);
        DataContextSharepointFileStructureLocalReference.AddSharepointFileStructureLocalReference(modelBuilder);
        DataContextSignnowConfiguration.AddSignnowConfiguration(modelBuilder);
        DataContextSosNotification.AddSosNotification(modelBuilder);
        DataContextSosNotificationStaff.AddSosNotificationStaff(modelBuilder);
        DataContextVStaffHistory.AddVStaffHistory(modelBuilder);
    }
}
