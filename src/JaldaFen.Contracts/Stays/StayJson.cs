/*
 * Holds shared JSON serializer settings for stays, matching the static content options.
 */
namespace JaldaFen.Contracts.Stays;

using System.Text.Json;
using System.Text.Json.Serialization;

public static class StayJson
{
    /// <summary>
    /// Options lock after first use, so later edits to this shared instance throw.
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
