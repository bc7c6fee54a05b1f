namespace JaldaFen.Contracts.Stays;

/// <summary>When a charge is paid: at booking or at the property.</summary>
public enum ChargeTiming
{
    /// <summary>
    /// Written "atBooking" and "atProperty". Declaration order fixes integer values.
    /// </summary>
    AtBooking,
    AtProperty
}
