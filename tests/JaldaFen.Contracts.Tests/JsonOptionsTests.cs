/*
 * Runs the same enum reading checks against all three shared option sets, so each one must accept
 * numeric enum values and refuse unknown names.
 */
using System.Text.Json;
using JaldaFen.Contracts.StaticContent;
using JaldaFen.Contracts.Stays;

namespace JaldaFen.Contracts.Tests;

public class JsonOptionsTests
{
    public static TheoryData<string> OptionSets => ["contract", "staticContent", "stay"];

    /// <summary>
    /// Any name other than the first two falls to the stay options.
    /// </summary>
    private static JsonSerializerOptions Options(string name) => name switch
    {
        "contract" => ContractJson.DefaultOptions,
        "staticContent" => StaticContentJson.DefaultOptions,
        _ => StayJson.DefaultOptions,
    };

    [Theory]
    [MemberData(nameof(OptionSets))]
    public void EnumsReadFromIntegersAndRejectUnknownNames(string optionSet)
    {
        var options = Options(optionSet);

        // The integer 1 selects the second member, Html.
        Assert.Equal(TextFormat.Html, JsonSerializer.Deserialize<TextFormat>("1", options));
        // "markdown" matches no member, so reading fails with JsonException instead of yielding a
        // default.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<TextFormat>("\"markdown\"", options));
    }
}
