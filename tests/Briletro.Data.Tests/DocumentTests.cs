/*
 * Checks that document rows saved through one context read back from the database in a fresh one,
 * covering both the values the test sets and the values it leaves for the database to fill. Each
 * test finds its row by the Id that saving assigned.
 */
using Briletro.Data.Models;

namespace Briletro.Data.Tests;

[Collection("MariaDB")]
public class DocumentTests(MariaDbFixture db)
{
    [Fact]
    public void ManageDocumentType_is_stamped_when_created()
    {
        var type = new ManageDocumentType
        {
            CategoryId = "3", SubCategoryId = "8", DocumentType = "W-2", VariableSequence = "year,employer", CreatedBy = 4,
        };
        // Variables and CreatedAt are left unset, so the assertions below show what the database
        // gives them.
        db.Save(type);

        using var read = db.NewContext();
        var saved = read.ManageDocumentTypes.Single(t => t.Id == type.Id);
        Assert.Equal("W-2", saved.DocumentType);
        Assert.Null(saved.Variables);
        // The five-minute window on either side of now allows for a clock gap between the test
        // host and the server.
        Assert.InRange(saved.CreatedAt, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
    }

    [Fact]
    public void SharepointFileStructureLocalReference_keeps_its_file_and_gets_status_0()
    {
        var file = new SharepointFileStructureLocalReference
        {
            Brand = "1", OfficeId = "OF-1", ClientType = "I", ClientId = "77", Section = "client", SectionId = "77",
            Reference = "Title", ReferenceSubType = "1040 Schedule A", SharepointFolderName = "Clients/77",
            DocumentType = "Federal Return", Variables = "2025", FileName = "return.pdf", FileType = "Tax document",
            UploadedDateTime = new DateTime(2026, 4, 15, 16, 30, 5), UploadedBy = "4", UploadedFile = "return.pdf",
            FileAcceptanceStatus = 2,
        };
        db.Save(file);

        using var read = db.NewContext();
        var saved = read.SharepointFileStructureLocalReferences.Single(f => f.Id == file.Id);
        Assert.Equal("1040 Schedule A", saved.ReferenceSubType);
        // The upload time is compared down to the second, so the stored column must keep seconds.
        Assert.Equal(new DateTime(2026, 4, 15, 16, 30, 5), saved.UploadedDateTime);
        Assert.Null(saved.RestoreOldFileTime);
        Assert.Equal(2, saved.FileAcceptanceStatus);
        Assert.Equal("0", saved.Status);
    }
}
