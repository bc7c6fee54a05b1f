namespace JaldaFen.Contracts.Stays;

/// <summary>Whether a charge is a tax or a fee.</summary>
public enum TaxOrFeeKind
{
    /// <summary>
    /// Written "tax" or "fee". Declaration order fixes each integer value.
    /// </summary>
    Tax,
    Fee
}
