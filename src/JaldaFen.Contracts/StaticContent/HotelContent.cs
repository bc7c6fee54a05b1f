namespace JaldaFen.Contracts.StaticContent
{
    /// <summary>
    /// Normalized hotel properties. Pick one per Dataset based on the Language header.
    /// </summary>
    /// <param name="Id">Unique hotel code (HotelCode in XSD), e.g. "UKLHHBI".</param>
    /// <param name="Language">Primary locale this content is rendered in (BCP 47), e.g. "en-GB".</param>
    /// <param name="Name">Display name.</param>
    /// <param name="Source">Brand / Metamorph / Corporate.</param>
    /// <param name="Location">Address plus optional coordinates.</param>
    /// <param name="Classification">Category, type, star rating.</param>
    /// <param name="RegistrationNumber">Local tax / registration number (VAT-equivalent), if published.</param>
    /// <param name="Contact">Phones and emails.</param>
    /// <param name="Descriptions">Multi-locale descriptions and reviews.</param>
    /// <param name="Policies">Check-in/out and cancellation.</param>
    /// <param name="Facts">Mutable per-property flags.</param>
    /// <param name="MealPlans">Meal plans offered.</param>
    /// <param name="AllInclusive">All-inclusive package info when BoardBasisType indicates it.</param>
    /// <param name="Amenities">Flat, deduplicated amenity list.</param>
    /// <param name="Attributes">Property-level categorized attributes (e.g. Sustainability, HotelSpecificCodes).</param>
    /// <param name="Statistics">Hotel size statistics (Rooms, Floors).</param>
    /// <param name="Certifications">Sustainability certifications.</param>
    /// <param name="Rooms">Room-type content, indexed by RoomId.</param>
    /// <param name="Images">Hotel images.</param>
    /// <param name="NearbyPlaces">CityCenter + named landmarks with distance/elevation.</param>
    /// <param name="Proximities">Nearby points of interest grouped by type (attraction, transportation, etc.).</param>
    /// <param name="Notices">Structured hotel notices (CVV, ProgramRestrictions, etc.).</param>
    /// <param name="RateComments">Rate-specific comments tied to RatePlanId values used at this hotel.</param>
    /// <param name="Destination">Destination this hotel's geography lives in, if known (ResortLocation present).</param>
    public sealed record HotelContent(
        string Id,
        string Language,
        string Name,
        ContentSource Source,
        HotelLocation Location,
        HotelClassification Classification,
        string? RegistrationNumber,
        ContactInfo Contact,
        IReadOnlyList<DescriptionSection> Descriptions,
        HotelPolicies Policies,
        PropertyFacts Facts,
        IReadOnlyList<MealPlan> MealPlans,
        AllInclusiveInfo AllInclusive,
        IReadOnlyList<Amenity> Amenities,
        IReadOnlyList<PropertyAttribute> Attributes,
        IReadOnlyList<HotelStatistic> Statistics,
        IReadOnlyList<SustainabilityCertification> Certifications,
        IReadOnlyList<RoomContent> Rooms,
        IReadOnlyList<HotelImage> Images,
        IReadOnlyList<NearbyPlace> NearbyPlaces,
        IReadOnlyList<Proximity> Proximities,
        IReadOnlyList<HotelNotice> Notices,
        IReadOnlyList<RateComment> RateComments,
        Destination? Destination = null);
}
