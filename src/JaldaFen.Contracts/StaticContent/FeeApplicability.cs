namespace JaldaFen.Contracts.StaticContent;

/// <summary>Whether an amenity is free, paid, or charged at the hotel.</summary>
public enum FeeApplicability
{
    /// <summary>
    /// Written camelCase, for example "chargeAtHotel". Declaration order fixes integer values.
    /// </summary>
    Free,
    Paid,
    ChargeAtHotel
}
