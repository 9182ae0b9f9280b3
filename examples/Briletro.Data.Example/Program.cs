// Opens DataContext on the database that BRILETRO_CONNECTION names, creates the schema,
// writes an office with two staff linked to it (office_staff) and prints what it reads back.
using Briletro.Data;
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

// The ?? throw stops the program before any options or context are built when the variable is
// missing.
var connectionString = Environment.GetEnvironmentVariable("BRILETRO_CONNECTION")
    ?? throw new InvalidOperationException("Set BRILETRO_CONNECTION to a MySQL/MariaDB connection string.");
// ServerVersion.AutoDetect opens a connection with this same string to read the server version, so
// the server must already be reachable at this point. The finished options are then shared by both
// contexts below.
var options = new DbContextOptionsBuilder<DataContext>()
    .UseMySql(connectionString, ServerVersion.AutoDetect(connectionString))
    .Options;

using (var context = new DataContext(options))
{
    // EnsureCreated builds the database and its tables only when the database does not exist yet,
    // and it leaves an existing schema unchanged.
    context.Database.EnsureCreated();
    var office = new Office
    {
        Type = "franchise", Name = "Main Street", OfficeId = "OF-001", EfinLicence = "", MerchantName = "",
        MerchantToken = "", UsaepayMerchantToken = "", UsaepayMerchantPin = "", City = "Springfield", Zip = "62701",
        Email = "main@example.com", FromEmail = "main@example.com", Photo = "", Dba = "", BankName = "", AccNum = "",
        RountingNum = "", Venmo = "", CashApp = "", ChatCode = "", CustomerVaultId = "", IsEditCss = "",
        NoOfOfficeAdmin = "1", NoOfClientManager = "1", NoOfAssistants = "2",
    };
    context.Offices.Add(office);
    // Saving the office before building the links lets the staff rows take office.Id as it stands
    // after the insert.
    context.SaveChanges();
    context.OfficeStaffs.AddRange(
        new OfficeStaff { OfficeId = office.Id, StaffId = 101, BrandId = 1 },
        new OfficeStaff { OfficeId = office.Id, StaffId = 102, BrandId = 1 });
    context.SaveChanges();
}

// A new context starts with an empty change tracker, and AsNoTracking keeps it empty, so the
// output reflects the rows read from the database and not the objects added above.
using (var context = new DataContext(options))
{
    // ToList reads every office before the loop starts, so each per-office staff query below runs
    // after the office read has finished.
    foreach (var office in context.Offices.AsNoTracking().ToList())
    {
        Console.WriteLine($"office {office.Id}: {office.Name} ({office.OfficeId}), {office.City}, theme {office.Theme}");
        foreach (var link in context.OfficeStaffs.AsNoTracking().Where(s => s.OfficeId == office.Id).OrderBy(s => s.Id))
        {
            Console.WriteLine($"  office_staff {link.Id}: staff {link.StaffId}, brand {link.BrandId}");
        }
    }
}
