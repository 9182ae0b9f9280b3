/*
 * Checks that SOS notifications are stamped when added and that staff rows link to a notification,
 * each read back in a fresh context. Both tests save their notification first, so its generated Id
 * is there for lookups and links.
 */
using Briletro.Data.Models;

namespace Briletro.Data.Tests;

[Collection("MariaDB")]
public class SosNotificationTests(MariaDbFixture db)
{
    private static SosNotification NewNotification() => new()
    {
        Reference = "service_task", ReferenceId = 42, ServiceId = 3, Msg = "Client asks for a call back",
        AddedByUser = 5, PostOrReply = 1,
    };

    [Fact]
    public void SosNotification_is_stamped_when_added()
    {
        var notification = NewNotification();
        db.Save(notification);

        using var read = db.NewContext();
        var saved = read.SosNotifications.Single(n => n.Id == notification.Id);
        Assert.Equal("service_task", saved.Reference);
        Assert.Equal("Client asks for a call back", saved.Msg);
        // AddedOn is never set, so a value within five minutes of now shows that it was filled on
        // insert.
        Assert.InRange(saved.AddedOn, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
    }

    [Fact]
    public void SosNotificationStaff_links_staff_to_their_notification()
    {
        var notification = NewNotification();
        db.Save(notification);
        db.Save(
            new SosNotificationStaff { SosNotificationId = notification.Id, StaffId = 21, Office = 5, OfficeId = "OF-9" },
            new SosNotificationStaff
            {
                SosNotificationId = notification.Id, StaffId = 22, Office = 5, OfficeId = "OF-9", AssignedStatus = "1",
            });

        using var read = db.NewContext();
        var staff = read.SosNotificationStaffs.Where(s => s.SosNotificationId == notification.Id).OrderBy(s => s.StaffId).ToList();
        Assert.Equal(new[] { 21, 22 }, staff.Select(s => s.StaffId));
        // Only the second link sets AssignedStatus, and the first comes back as "0".
        Assert.Equal(new[] { "0", "1" }, staff.Select(s => s.AssignedStatus));
        Assert.All(staff, s => Assert.Equal("OF-9", s.OfficeId));
    }
}
