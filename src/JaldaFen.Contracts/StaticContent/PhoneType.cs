namespace JaldaFen.Contracts.StaticContent;

/// <summary>Kind of a phone number.</summary>
public enum PhoneType
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    Voice,
    Fax,
    Mobile
}
