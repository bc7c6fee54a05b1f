/*
 * Immutable record pairing a description's kind and text with its format.
 */
namespace JaldaFen.Contracts.StaticContent;

public sealed record DescriptionSection(string Kind, string Text, TextFormat Format);
