/*
 * Holds raw email send results as text: one response, one error and three further response
 * strings, all non-nullable.
 */
namespace Briletro.Data.Models;

public partial class TempEmailResponse
{
    public int Id { get; set; }

    public string EmailResponse { get; set; } = null!;

    public string EmailError { get; set; } = null!;

    public string EmailResponse2 { get; set; } = null!;

    public string EmailResponse3 { get; set; } = null!;

    public string EmailResponse4 { get; set; } = null!;
}
