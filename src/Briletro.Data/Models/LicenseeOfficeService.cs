/*
 * Entity shaped like Service, with the same pricing, payment-method and folder fields, plus
 * IsServiceTaken and OfficeId. It lacks Service's Category navigation and its three unmapped state
 * fields. Copying between the two types must therefore skip or fill those members separately.
 */
namespace Briletro.Data.Models;

public partial class LicenseeOfficeService
{
    public int Id { get; set; }

    public int? CategoryId { get; set; }

    public string Description { get; set; } = null!;

    public string Ideas { get; set; } = null!;

    public string Icon { get; set; } = null!;

    public string Title { get; set; } = null!;

    public string Tutorials { get; set; } = null!;

    /// <summary>
    /// The cost and percentage fields are non-nullable decimals that default to 0. RetailPrice
    /// alone is nullable, so an unset retail price is null rather than 0.
    /// </summary>
    public decimal FixedCost { get; set; }

    public decimal? RetailPrice { get; set; }

    public decimal PerAccountCost { get; set; }

    public decimal TransactionCost100 { get; set; }

    public decimal RoyaltyPercentage { get; set; }

    public decimal ServicePercentage { get; set; }

    public decimal ServiceCost { get; set; }

    public string Dept { get; set; } = null!;

    public int Status { get; set; }

    public sbyte ResponsibleAssign { get; set; }

    public int FranciseStaff { get; set; }

    public string ClientTypeAssign { get; set; } = null!;

    public string Note { get; set; } = null!;

    public string? IsActive { get; set; }

    public string? IsRecurring { get; set; }

    public string WillCreateProject { get; set; } = null!;

    public string ServiceByState { get; set; } = null!;

    public string Pattern { get; set; } = null!;

    public string PaymentMethod { get; set; } = null!;

    public string? IsComplete { get; set; }

    public string PaymentMethodMonthly { get; set; } = null!;

    public string PaymentMethodQuarterly { get; set; } = null!;

    public string PaymentMethodYearly { get; set; } = null!;

    public string BillTimeService { get; set; } = null!;

    public int? TeldeliaFolderAssociateId { get; set; }

    public string ProposalText { get; set; } = null!;

    public int? TeldeliaBusinessFolderAssociateId { get; set; }

    public int? TeldeliaIndividualFolderAssociateId { get; set; }

    public string IsServiceTaken { get; set; } = null!;

    /// <summary>
    /// Nullable, so a service row may exist with no office id.
    /// </summary>
    public int? OfficeId { get; set; }
}
