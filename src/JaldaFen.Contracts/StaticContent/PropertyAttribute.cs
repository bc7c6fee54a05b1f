namespace JaldaFen.Contracts.StaticContent;

/// <summary>
/// An attribute (amenity) of a hotel as defined by the content vendor. Includes membership in an attribute group (e.g. "Pools")
/// and the booking-lifecycle knobs that affect fees, pricing, validity and voucher rendering.
/// </summary>
public sealed record PropertyAttribute(
    string Code,
    string Name,
    string GroupCode,
    string GroupName,
    Presence Presence,
    FeeApplicability Fee,
    AmenityPrice Price,
    AmenityValidity Validity,
    bool ShowOnVoucher);
