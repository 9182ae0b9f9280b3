/*
 * Checks columns the database fills on its own: notification switches that default to on, and a
 * last-updated stamp written both on insert and on update.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.Tests;

[Collection("MariaDB")]
public class SettingsTests(MariaDbFixture db)
{
    [Fact]
    public void BriletroNotificationSetting_turns_on_what_is_not_set()
    {
        // Only EmailSettings is given, as "0", so the test shows that a set value is kept while
        // the five others come back as "1".
        var setting = new BriletroNotificationSetting { StaffId = 31, Section = "clients", EmailSettings = "0" };
        db.Save(setting);

        using var read = db.NewContext();
        var saved = read.BriletroNotificationSettings.Single(s => s.Id == setting.Id);
        Assert.Equal("clients", saved.Section);
        Assert.Equal("0", saved.EmailSettings);
        Assert.Equal(
            new[] { "1", "1", "1", "1", "1" },
            new[] { saved.TeamsSettings, saved.BriletroSettings, saved.FileSettings, saved.FollowupSettings, saved.SosSettings });
    }

    [Fact]
    public void SignnowConfiguration_fills_last_updated_on_insert_and_on_update()
    {
        var configuration = new SignnowConfiguration { BrandName = "briletro", EnvType = "sandbox", RefreshToken = "first" };
        db.Save(configuration);
        using (var read = db.NewContext())
        {
            var saved = read.SignnowConfigurations.Single(c => c.Id == configuration.Id);
            Assert.InRange(saved.LastUpdated, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
            // The stamp is pushed into the past so that the final check can pass only if the later
            // update writes it again. The Id goes in as a query parameter through the interpolated
            // string.
            read.Database.ExecuteSql(
                $"UPDATE signnow_configuration SET last_updated = '2020-01-01 00:00:00' WHERE id = {configuration.Id}");
        }

        using (var context = db.NewContext())
        {
            context.SignnowConfigurations.Single(c => c.Id == configuration.Id).RefreshToken = "second";
            // Only RefreshToken changes, so the UPDATE that SaveChanges sends does not set
            // last_updated itself.
            context.SaveChanges();
        }

        using var reread = db.NewContext();
        var updated = reread.SignnowConfigurations.Single(c => c.Id == configuration.Id);
        Assert.Equal("second", updated.RefreshToken);
        Assert.InRange(updated.LastUpdated, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
    }
}
