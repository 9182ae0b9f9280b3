using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.Tests;

[CollectionDefinition("MariaDB")]
public class MariaDbCollection : ICollectionFixture<MariaDbFixture>
{
}

// Opens DataContext on the server that BRILETRO_CONNECTION names (scripts/with-mariadb.sh sets it),
// on a database made afresh from the mappings and v_staff_history.sql.
public class MariaDbFixture
{
    private readonly DbContextOptions<DataContext> options;

    public MariaDbFixture()
    {
        // Fails at once with a clear message rather than letting UseMySql fail on a null string.
        var connectionString = Environment.GetEnvironmentVariable("BRILETRO_CONNECTION")
            ?? throw new InvalidOperationException("Run the tests through scripts/with-mariadb.sh, which sets BRILETRO_CONNECTION.");
        options = new DbContextOptionsBuilder<DataContext>()
            .UseMySql(connectionString, ServerVersion.AutoDetect(connectionString))
            .Options;
        using var context = NewContext();
        // EnsureCreated does nothing on a database that already exists. Dropping it first makes
        // every run start from the current mappings, with no rows left from earlier runs.
        context.Database.EnsureDeleted();
        context.Database.EnsureCreated();
        // Runs after EnsureCreated because the view reads tables it creates. The script is read
        // from the test output folder.
        context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "v_staff_history.sql")));
    }

    /// <summary>
    /// Each context starts with nothing tracked, so a read goes to the database and not to objects
    /// still held by the one that saved them.
    /// </summary>
    public DataContext NewContext() => new(options);

    // Writes the rows through a context of their own, as a caller would before reading them back in another.
    public void Save(params object[] rows)
    {
        using var context = NewContext();
        context.AddRange(rows);
        // SaveChanges writes generated keys back onto the objects, which the tests then use to
        // find their rows.
        context.SaveChanges();
    }

    // An office with each column that has neither a null nor a default filled in, and the address that v_staff_history reads.
    public static Office NewOffice(string name) => new()
    {
        Type = "franchise", Name = name, OfficeId = "OF-" + name, EfinLicence = "", MerchantName = "",
        MerchantToken = "", UsaepayMerchantToken = "", UsaepayMerchantPin = "", Address = "1 Main St",
        City = "Springfield", Zip = "62701", Email = "office@example.com", FromEmail = "office@example.com",
        Photo = "", Dba = "", BankName = "", AccNum = "", RountingNum = "", Venmo = "", CashApp = "", ChatCode = "",
        CustomerVaultId = "", IsEditCss = "", NoOfOfficeAdmin = "1", NoOfClientManager = "1", NoOfAssistants = "2",
    };
}
