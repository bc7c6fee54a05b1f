namespace JaldaFen.Contracts.Bookings;

/// <summary>Unofficial status of a booking cart.</summary>
public enum BookingStatusType
{
    /// <summary>
    /// JSON names are camelCase member names. Reordering changes each member's integer value.
    /// </summary>
    Pending,
    Confirmed,
    Cancelled,
    Failed
}
