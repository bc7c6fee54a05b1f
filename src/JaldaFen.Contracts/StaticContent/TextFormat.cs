namespace JaldaFen.Contracts.StaticContent;

/// <summary>Format of a text: plain text or HTML.</summary>
public enum TextFormat
{
    /// <summary>
    /// Integer 1 reads as Html, so keep this declaration order.
    /// </summary>
    PlainText,
    Html
}
