namespace JaldaFen.Contracts.Stays;

/// <summary>Part of one night's price.</summary>
public enum PriceComponentType
{
    /// <summary>
    /// Written "baseRate", "tax" and "fee". Declaration order fixes integer values.
    /// </summary>
    BaseRate,
    Tax,
    Fee
}
