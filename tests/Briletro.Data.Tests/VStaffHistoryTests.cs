/*
 * Checks that the v_staff_history view, which the fixture creates from v_staff_history.sql,
 * returns one row per login session with that staff member's details, office and department. The
 * office and its staff links go in through the context. Staff, department, department links,
 * sessions and browsing history go in with raw SQL.
 */
using Briletro.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Briletro.Data.Tests;

[Collection("MariaDB")]
public class VStaffHistoryTests(MariaDbFixture db)
{
    [Fact]
    public void VStaffHistory_gives_each_login_session_its_staff_office_and_department()
    {
        var office = MariaDbFixture.NewOffice("History");
        db.Save(office);
        // Both staff are linked to this one office, which the view reports by its name and
        // OfficeId.
        db.Save(new OfficeStaff { OfficeId = office.Id, StaffId = 501 }, new OfficeStaff { OfficeId = office.Id, StaffId = 502 });
        using (var context = db.NewContext())
        {
            // Session 703 gets no browsing-history row, so the last expected row for staff 501
            // shows what the view gives a session without one.
            context.Database.ExecuteSqlRaw("""
                INSERT INTO staff (id, first_name, last_name, ssn_itin_type, `user`, password, date, role,
                    is_email_verified, is_setup_complete)
                VALUES (501, 'Ada', 'Lovelace', 'no', 'ada@example.com', 'h1', '2026-01-05', 2, 1, 1),
                    (502, 'Alan', 'Turing', 'yes', 'alan@example.com', 'h2', '2026-02-06', 1, 0, 0);
                INSERT INTO department (id, name, manager_fname, manager_lname, email)
                VALUES (601, 'Tax', 'Grace', 'Hopper', 'tax@example.com');
                INSERT INTO department_staff (department_id, staff_id) VALUES (601, 501), (601, 502);
                INSERT INTO user_login_history (id, user_id, login_time, browser, city, logout_type)
                VALUES (701, 501, '2026-12-01 09:00:00', 'Firefox', 'Austin', 'manual'),
                    (702, 502, '2026-12-02 10:30:00', 'Chrome', 'Boston', 'timeout'),
                    (703, 501, '2026-12-03 08:15:00', 'Safari', 'Dallas', NULL);
                INSERT INTO user_browsing_history (session_id, pages, page_count)
                VALUES (701, 'dashboard,clients', 2), (702, 'invoices', 1);
                """);
        }

        using var read = db.NewContext();
        // Filtering on the two staff Ids keeps out rows that other tests add to the shared
        // database. Sorting by staff and then by login time fixes the order to match the expected
        // array, and AsEnumerable lets the tuples be built in memory.
        var rows = read.VStaffHistories
            .Where(h => h.StaffId == 501 || h.StaffId == 502)
            .OrderBy(h => h.StaffId).ThenBy(h => h.StaffLoginTime)
            .AsEnumerable()
            .Select(h => (h.StaffId, h.StaffFirstName, h.StaffEmail, h.StaffIsEmailVerified, h.StaffLoginTime,
                h.StaffBrowser, h.StaffCity, h.StaffLogoutType, h.StaffBrowsingPages, h.StaffBrowsingPageCount,
                h.OfficeName, h.OfficeId, h.DepartmentId, h.DepartmentName, h.DepartmentManagerLname));
        // Session 703 appears with null pages and a page count of 0, and staff 502 carries its
        // is_email_verified value of 0.
        Assert.Equal(
            new (int, string, string, int, DateTime?, string?, string?, string?, string?, int, string, string, int, string, string)[]
            {
                (501, "Ada", "ada@example.com", 1, new DateTime(2026, 12, 1, 9, 0, 0), "Firefox", "Austin", "manual",
                    "dashboard,clients", 2, "History", "OF-History", 601, "Tax", "Hopper"),
                (501, "Ada", "ada@example.com", 1, new DateTime(2026, 12, 3, 8, 15, 0), "Safari", "Dallas", null,
                    null, 0, "History", "OF-History", 601, "Tax", "Hopper"),
                (502, "Alan", "alan@example.com", 0, new DateTime(2026, 12, 2, 10, 30, 0), "Chrome", "Boston", "timeout",
                    "invoices", 1, "History", "OF-History", 601, "Tax", "Hopper"),
            },
            rows);
    }
}
