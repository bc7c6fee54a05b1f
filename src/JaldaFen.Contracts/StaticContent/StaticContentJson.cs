/*
 * Holds shared JSON serializer settings for static content.
 */
namespace JaldaFen.Contracts.StaticContent;

using System.Text.Json;
using System.Text.Json.Serialization;

public static class StaticContentJson
{
    /// <summary>
    /// Enums are written as camelCase strings but can also be read from integers, and null
    /// properties are skipped when writing.
    /// </summary>
    public static JsonSerializerOptions DefaultOptions { get; } = new(JsonSerializerDefaults.Web)
    {
        Converters =
        {
            new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, allowIntegerValues: true),
        },
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    };
}
