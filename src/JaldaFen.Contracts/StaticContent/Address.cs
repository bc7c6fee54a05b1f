/*
 * Holds a postal address as nullable parts, giving state by both code and name.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record Address(
    string? Line1,
    string? Line2,
    string? City,
    string? StateProvinceCode,
    string? StateProvinceName,
    string? PostalCode,
    string? CountryCode);
