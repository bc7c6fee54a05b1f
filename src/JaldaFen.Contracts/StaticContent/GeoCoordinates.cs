/*
 * An immutable latitude and longitude pair; records compare by both double values.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record GeoCoordinates(double Latitude, double Longitude);
