/*
 * Shares one static set of JSON serializer options, built on the web defaults, for contract types.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace JaldaFen.Contracts;

public static class ContractJson
{
    public static JsonSerializerOptions DefaultOptions { get; } = new(JsonSerializerDefaults.Web)
    {
        Converters = { new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, allowIntegerValues: true) },
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    };
}
