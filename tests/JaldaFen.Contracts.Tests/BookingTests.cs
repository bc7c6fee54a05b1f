/*
 * Checks that booking contract records map to camelCase JSON under `ContractJson.DefaultOptions`.
 * Enums are written as camelCase names, null members are dropped, and missing members read back as
 * null.
 */
using System.Text.Json;
using JaldaFen.Contracts.Bookings;

namespace JaldaFen.Contracts.Tests;

public class BookingTests
{
    private static readonly JsonSerializerOptions Options = ContractJson.DefaultOptions;

    [Fact]
    public void BookingContractsRoundTripThroughJson()
    {
        Assert.Equal("""{"type":"confirmed","code":"OK","message":"Booked"}""",
            JsonSerializer.Serialize(new BookingStatusInfo(BookingStatusType.Confirmed, "OK", "Booked"), Options));
        // With Type and Message null, only "code" is written.
        Assert.Equal("""{"code":"MANUAL"}""", JsonSerializer.Serialize(new BookingStatusInfo(null, "MANUAL", null), Options));
        // Absent fields come back null, and record equality compares all three members.
        Assert.Equal(new BookingStatusInfo(null, "MANUAL", null), JsonSerializer.Deserialize<BookingStatusInfo>("""{"code":"MANUAL"}""", Options));

        Assert.Equal(new SupplierOperator("Harbour Hotel Ltd", "GB123"),
            JsonSerializer.Deserialize<SupplierOperator>("""{"name":"Harbour Hotel Ltd","vatNumber":"GB123"}""", Options));
    }
}
