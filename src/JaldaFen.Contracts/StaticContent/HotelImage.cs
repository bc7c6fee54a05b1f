/*
 * Immutable record describing one hotel image, with optional room link and its variants.
 */
namespace JaldaFen.Contracts.StaticContent
{
    /// <summary>
    /// Record equality compares Variants by list reference, not by element contents.
    /// </summary>
    public sealed record HotelImage(
        string? CategoryCode,
        string? CategoryName,
        string? Caption,
        bool IsPrimary,
        int? Order,
        string? RoomId,
        IReadOnlyList<ImageVariant> Variants);
}
