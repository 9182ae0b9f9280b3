/*
 * Holds one action record as a plain entity with public get/set properties and no behaviour. Id,
 * Department and AddedByUser are unsigned, while the office, staff and assignee references are
 * signed ints, so moving a value between them needs a cast.
 */
namespace Briletro.Data.Models;

public class Action
{
    public uint Id { get; set; }

    public int OfficeId { get; set; }

    public string? Category { get; set; }

    public int CreatedOffice { get; set; }

    public int CreatedDepartment { get; set; }

    public int AssignTo { get; set; }

    public uint Department { get; set; }

    public int Office { get; set; }

    public string? ClientId { get; set; }

    /// <summary>
    /// Subject, Message and the other `= null!` strings are declared non-nullable but start as
    /// null, so they read as null on a fresh instance until assigned.
    /// </summary>
    public string Subject { get; set; } = null!;

    public string Message { get; set; } = null!;

    public DateTime CreationDate { get; set; }

    /// <summary>
    /// StartDate, CompleteDate and DueDate are non-nullable DateOnly values with no time part,
    /// while CreationDate is a full DateTime.
    /// </summary>
    public DateOnly StartDate { get; set; }

    public DateOnly CompleteDate { get; set; }

    public int Priority { get; set; }

    public int Status { get; set; }

    public uint AddedByUser { get; set; }

    public DateOnly DueDate { get; set; }

    public int MyTask { get; set; }

    public int IsAll { get; set; }

    public string IsCreatedFromAction { get; set; } = null!;

    public string ClientIdForGuest { get; set; } = null!;

    public string AssignWhom { get; set; } = null!;

    public int? AssignToClientType { get; set; }

    public int? AssignToClientOffice { get; set; }

    public string? AssignToClientIds { get; set; }

    public string ClearedByClient { get; set; } = null!;

    public int? DepartmentId { get; set; }

    public bool IsNotificationRead { get; set; }

    /// <summary>
    /// FileData is nullable, but FileType and FolderName are non-nullable strings beside it.
    /// </summary>
    public byte[]? FileData { get; set; }

    public string FileType { get; set; } = null!;

    public string FolderName { get; set; } = null!;
}
