namespace JaldaFen.Contracts.StaticContent;

/// <summary>Coding system of an airport code.</summary>
public enum AirportCodeKind
{
    /// <summary>
    /// Written as "iata" or "icao". Declaration order fixes each integer value.
    /// </summary>
    Iata,
    Icao
}
