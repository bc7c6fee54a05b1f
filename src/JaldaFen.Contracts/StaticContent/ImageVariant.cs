namespace JaldaFen.Contracts.StaticContent;

/// <summary>One size variant of an image (url + width in pixels).</summary>
public sealed record ImageVariant(string? Url, int? WidthPx);
