namespace JaldaFen.Contracts.StaticContent;

/// <summary>Subject of a hotel policy text.</summary>
public enum PolicyTextKind
{
    /// <summary>
    /// Reordering changes integer values, and renaming changes the camelCase JSON name.
    /// </summary>
    CheckIn,
    CheckOut,
    Cancellation
}
