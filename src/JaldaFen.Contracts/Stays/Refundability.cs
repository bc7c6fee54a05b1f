namespace JaldaFen.Contracts.Stays;

/// <summary>Whether a rate can be refunded on cancellation.</summary>
public enum Refundability
{
    /// <summary>
    /// Written camelCase, for example "partiallyRefundable". Declaration order fixes integer
    /// values.
    /// </summary>
    Refundable,
    PartiallyRefundable,
    NonRefundable
}
