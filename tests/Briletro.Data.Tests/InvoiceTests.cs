/*
 * Checks that invoice rows and their recurrence rows keep the values they are given and take the
 * expected defaults for everything else. A fresh context reads each row back, so the values come
 * from the database and not from the entity that was saved.
 */
using Briletro.Data.Models;

namespace Briletro.Data.Tests;

[Collection("MariaDB")]
public class InvoiceTests(MariaDbFixture db)
{
    /// <summary>
    /// Sets only the columns these tests need, and each test adds its own values on top.
    /// </summary>
    private static InvoiceInfo NewInvoice() => new()
    {
        ClientId = 7, StartMonthYear = "2026-12", CreatedTime = "2026-12-10 09:00:00", ProjectTemplateId = "",
    };

    [Fact]
    public void InvoiceInfo_gets_its_defaults_and_keeps_its_enums()
    {
        var invoice = NewInvoice();
        invoice.IsRecurrence = "y";
        invoice.ServiceOrBundle = "bundle";
        invoice.ActualTotalPrice = 150.505m;
        db.Save(invoice);

        using var read = db.NewContext();
        var saved = read.InvoiceInfos.Single(i => i.Id == invoice.Id);
        Assert.Equal(7, saved.ClientId);
        Assert.Equal("y", saved.IsRecurrence);
        Assert.Equal("bundle", saved.ServiceOrBundle);
        Assert.Equal("n", saved.IsOrder);
        Assert.Equal("0", saved.IsRefund);
        Assert.Equal("1", saved.BillTimeServiceOrder);
        Assert.Equal((sbyte)0, saved.BillTimeServiceOrderStatus);
        Assert.Equal("no", saved.DuplicateProject);
        Assert.Equal("n", saved.IsNoteVisible);
        Assert.Equal(1, saved.PaymentStatus);
        Assert.Equal("0", saved.TotalAmount);
        // The column keeps two decimal places with the half rounded up, so 150.505 is stored as
        // 150.51.
        Assert.Equal(150.51m, saved.ActualTotalPrice);
    }

    [Fact]
    public void InvoiceRecurence_keeps_its_dates_and_gets_its_defaults()
    {
        var invoice = NewInvoice();
        // The invoice is saved first so that its generated Id exists to put in the recurrence's
        // InvoiceId.
        db.Save(invoice);
        db.Save(new InvoiceRecurence
        {
            InvoiceId = invoice.Id, PaymentMethod = "asm", StartDate = new DateOnly(2026, 1, 1),
            UntilDate = new DateOnly(2026, 12, 31), TotalGenerationTime = "12", DueDate = "15",
        });

        using var read = db.NewContext();
        var saved = read.InvoiceRecurences.Single(r => r.InvoiceId == invoice.Id);
        Assert.Equal(new DateOnly(2026, 1, 1), saved.StartDate);
        Assert.Equal(new DateOnly(2026, 12, 31), saved.UntilDate);
        // NextOccuranceDate is left unset and stays null, and the flags below were never set and
        // come back with their defaults.
        Assert.Null(saved.NextOccuranceDate);
        Assert.Equal("asm", saved.PaymentMethod);
        Assert.Equal(1, saved.FyStartingIndex);
        Assert.Equal("no", saved.AutomaticRecurrence);
        Assert.Equal("y", saved.ContinueRecurrence);
        Assert.Equal("n", saved.RecurrenceIsGenerate);
        Assert.Equal("n", saved.StopRecurrence);
        Assert.Equal("0", saved.RemainingGeneration);
    }
}
