namespace JaldaFen.Contracts.StaticContent;

/// <summary>What a paid amenity's price is charged per.</summary>
public enum ChargeBasis
{
    /// <summary>
    /// Written camelCase, for example "perDay". Declaration order fixes each integer value.
    /// </summary>
    PerDay,
    PerStay,
    PerStayAdult
}
