/*
 * Checks office rows and their staff and service rows against the database: defaults for columns
 * left unset, rounding of decimal columns, and refusal of a value outside a column's allowed set.
 * Offices come from the fixture's NewOffice, which fills the columns that must be given. Each row
 * is read back in a fresh context by its own Id, so rows that other tests leave in the shared
 * database do not interfere.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.Tests;

[Collection("MariaDB")]
public class OfficeTests(MariaDbFixture db)
{
    [Fact]
    public void Office_gets_its_column_defaults_and_rounds_override_rate()
    {
        var office = MariaDbFixture.NewOffice("North");
        // 12.345 has three decimals, so reading back 12.35 shows that the column keeps two and
        // rounds the half up.
        office.OverrideRate = 12.345m;
        office.IsWhiteLevel = "y";
        db.Save(office);

        using var read = db.NewContext();
        var saved = read.Offices.Single(o => o.Id == office.Id);
        Assert.Equal("North", saved.Name);
        Assert.Equal("themea", saved.Theme);
        Assert.Equal("n", saved.IsNmiSync);
        Assert.Equal("n", saved.IsSingleAcc);
        Assert.Equal("y", saved.IsWhiteLevel);
        Assert.Equal(1, saved.Status);
        Assert.Equal(1, saved.PrimaryMerchantToken);
        Assert.True(saved.ManagerCheckbox);
        Assert.False(saved.PhoneCheckbox);
        Assert.Equal(12.35m, saved.OverrideRate);
    }

    [Fact]
    public void Office_refuses_a_value_outside_its_enum()
    {
        var office = MariaDbFixture.NewOffice("Refused");
        office.IsNmiSync = "x";

        // Save adds and commits in one call, so the refused value surfaces here as a
        // DbUpdateException from SaveChanges.
        Assert.Throws<DbUpdateException>(() => db.Save(office));
    }

    [Fact]
    public void OfficeStaff_links_staff_to_their_office()
    {
        var office = MariaDbFixture.NewOffice("South");
        db.Save(office);
        db.Save(
            new OfficeStaff { OfficeId = office.Id, StaffId = 11, BrandId = 2 },
            new OfficeStaff { OfficeId = office.Id, StaffId = 12, BrandId = 2 });

        using var read = db.NewContext();
        // Ordering by StaffId makes the comparison with 11 and 12 independent of the order in
        // which the server returns rows.
        var links = read.OfficeStaffs.Where(s => s.OfficeId == office.Id).OrderBy(s => s.StaffId).ToList();
        Assert.Equal(new[] { 11, 12 }, links.Select(s => s.StaffId));
        Assert.All(links, link => Assert.Equal(2, link.BrandId));
    }

    [Fact]
    public void LicenseeOfficeService_gets_its_enum_defaults_and_rounds_prices()
    {
        var service = new LicenseeOfficeService
        {
            Description = "Monthly bookkeeping", Ideas = "", Title = "Bookkeeping", Tutorials = "", Dept = "ACC",
            Note = "", Pattern = "monthly", ProposalText = "", ClientTypeAssign = "0",
            RetailPrice = 99.999m, RoyaltyPercentage = 7.125m,
        };
        db.Save(service);

        using var read = db.NewContext();
        var saved = read.LicenseeOfficeServices.Single(s => s.Id == service.Id);
        Assert.Equal("Bookkeeping", saved.Title);
        Assert.Equal("0", saved.ClientTypeAssign);
        Assert.Equal("fa fa-file-text", saved.Icon);
        Assert.Equal("y", saved.IsActive);
        Assert.Equal("n", saved.WillCreateProject);
        Assert.Equal("prepaid", saved.PaymentMethod);
        Assert.Equal("dsm", saved.PaymentMethodMonthly);
        Assert.Equal("asm", saved.PaymentMethodQuarterly);
        Assert.Equal(0, saved.OfficeId);
        // 99.999 rounds up to 100.00 and 7.125 rounds to 7.13, so both price columns keep two
        // decimal places.
        Assert.Equal(100.00m, saved.RetailPrice);
        Assert.Equal(7.13m, saved.RoyaltyPercentage);
    }
}
