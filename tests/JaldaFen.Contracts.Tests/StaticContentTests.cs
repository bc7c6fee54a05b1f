/*
 * Tests the static content contracts under `StaticContentJson.DefaultOptions`. One test serializes
 * a fully built hotel, checks chosen fragments, and requires an exact text round trip. Another
 * reads sparse catalog, destination and taxonomy pages. The last pins down when a
 * `StaticHotelFilter` counts as empty or as carrying room filters.
 */
using System.Text.Json;
using JaldaFen.Contracts.StaticContent;

namespace JaldaFen.Contracts.Tests;

public class StaticContentTests
{
    private static readonly JsonSerializerOptions Options = StaticContentJson.DefaultOptions;

    /// <summary>
    /// Builds a room whose id also forms its name, for example "DBL room". Only the bed type
    /// varies, so two calls give two distinct rooms.
    /// </summary>
    private static RoomContent Room(string id, BedType bed) => new(
        id, id + " room", null,
        new Occupancy(2, 2, 1, 1, 1, [new AgeCategory("Child", 2)]),
        new RoomBedding([new BeddingArea(SleepingArea.Bedroom, [new BedArrangement("Beds", [new BedSetup(bed, "Bed", 1, "Large")])])]),
        new RoomSize(25, 269), [new CodeName("SEA", "Sea view")], [new Amenity("TV", "Television", FeeApplicability.Free)], null);

    /// <summary>
    /// Fills nearly every part of a hotel with at least one entry. The few arguments left null test
    /// that nulls are omitted from the written JSON.
    /// </summary>
    private static HotelContent Hotel() => new(
        "UKLHHBI", "en-GB", "Harbour Hotel",
        new ContentSource("SUP", "S-1", "G-1", new DateOnly(2026, 11, 1), new DateTimeOffset(2026, 12, 1, 8, 0, 0, TimeSpan.Zero)),
        new HotelLocation(new Address("1 Quay St", null, "Bristol", null, null, "BS1", "GB"), new GeoCoordinates(51.45, -2.6), false,
            [new RegionRef(RegionKind.Country, "GB", "United Kingdom"), new RegionRef(RegionKind.City, null, "Bristol")]),
        new HotelClassification(new PropertyType("HOT", "Hotel"), new StarRating(4, StarRatingType.Official, "SUP", "Supplier"),
            new CodeName("CH", "Chain"), new CodeName("BR", "Brand"), [new CodeName("SEA", "Seaside")]),
        null,
        new ContactInfo("desk@example.com", null, [new PhoneNumber(PhoneType.Voice, "+44 117 000")]),
        [new DescriptionSection("general", "<p>By the harbour</p>", TextFormat.Html)],
        new HotelPolicies(new CheckInPolicy(new TimeOnly(15, 0), new TimeOnly(23, 30), false, 18, null, null), new CheckOutPolicy(new TimeOnly(11, 0), null),
            [new PolicyText(PolicyTextKind.Cancellation, "Free until a day before arrival.", TextFormat.PlainText)], ["VI", "MC"]),
        new PropertyFacts(120, 6, 1990, 2020),
        [new MealPlan("BB", "Bed and breakfast")],
        new AllInclusiveInfo(false, false, null, TextFormat.PlainText),
        [new Amenity("WIFI", "Wi-Fi", FeeApplicability.Free)],
        [new PropertyAttribute("PARK", "Parking", "GRP", "Parking", Presence.Present, FeeApplicability.ChargeAtHotel,
            new AmenityPrice(12.5m, "GBP", ChargeBasis.PerDay),
            new AmenityValidity(new DateOnly(2026, 1, 1), new DateOnly(2026, 12, 31), new TimeOnly(7, 0), new TimeOnly(22, 0), null, null), true)],
        [new HotelStatistic("ROOMS", "Rooms", 120)],
        [new SustainabilityCertification("GK", "Green Key", "Gold", new DateOnly(2027, 6, 30), null, null)],
        [Room("DBL", BedType.Double), Room("TWN", BedType.Single)],
        [new HotelImage("EXT", "Exterior", null, true, 1, null, [new ImageVariant("https://img.example/1.jpg", 1024)])],
        [new NearbyPlace(NearbyPlaceKind.CityCenter, "Centre", "CC", 800)],
        [new Proximity("AIR", "Airport", 12000)],
        [new HotelNotice("CVV", "N1", "Card check", null, null, false)],
        [new RateComment("Breakfast from 7.", [new RateCommentScope(new DateOnly(2026, 1, 1), null, ["R1"])])],
        new Destination("BRS", "Bristol", "GB", "United Kingdom", 40));

    [Fact]
    public void HotelContentRoundTripsThroughJson()
    {
        var json = JsonSerializer.Serialize(Hotel(), Options);

        // A false boolean is still written; only null values are dropped.
        Assert.Contains("\"coordinatesObfuscated\":false", json);
        // The DateOnly in ContentSource is written as a plain yyyy-MM-dd date under this name.
        Assert.Contains("\"supplierUpdatedAt\":\"2026-11-01\"", json);
        // TimeOnly values are written with seconds, so 15:00 becomes "15:00:00".
        Assert.Contains("\"checkIn\":{\"from\":\"15:00:00\",\"until\":\"23:30:00\"", json);
        // Both enums are camelCase, and 12.5m stays 12.5 with no padding of trailing zeros. Member
        // order follows the record's parameter order.
        Assert.Contains("\"fee\":\"chargeAtHotel\",\"price\":{\"amount\":12.5,\"currency\":\"GBP\",\"basis\":\"perDay\"}", json);
        Assert.Contains("\"area\":\"bedroom\"", json);
        // This property is left null in `Hotel()`, so it must not be written at all.
        Assert.DoesNotContain("registrationNumber", json);
        // No value anywhere in the nested graph may be written as null. None of the sample text
        // contains the word null, so this check is unambiguous.
        Assert.DoesNotContain("null", json);
        var read = JsonSerializer.Deserialize<HotelContent>(json, Options)!;
        Assert.Equal(2, read.Rooms.Count);
        // Reading the JSON back and writing it again must give the same string. A member lost on
        // reading, or a change in order or format, would make this fail.
        Assert.Equal(json, JsonSerializer.Serialize(read, Options));
    }

    [Fact]
    public void CatalogPagesReadFromJson()
    {
        // The hotel entry carries only an id and language, and its region has no code, so partial
        // payloads must still read.
        var hotels = JsonSerializer.Deserialize<HotelCatalogPage>("""
            {"hotels":[{"hotelId":"H1","name":"Harbour","location":{"coordinatesObfuscated":true,"regions":[{"kind":"city","name":"Bristol"}]},
              "hotel":{"id":"H1","language":"en-GB"}}],"totalCount":12,"nextCursor":"c2"}
            """, Options)!;
        var item = Assert.Single(hotels.Hotels);
        // Regions is nullable, so the test asserts non-null before taking the single entry.
        Assert.Equal(RegionKind.City, Assert.Single(item.Location.Regions!).Kind);
        Assert.Equal("en-GB", item.Hotel.Language);
        Assert.Equal((12, "c2"), (hotels.TotalCount, hotels.NextCursor));

        var destinations = JsonSerializer.Deserialize<DestinationPage>("""
            {"destinations":[{"code":"BRS","name":"Bristol","countryCode":"GB","countryName":"United Kingdom","hotelCount":40,
              "zones":[{"code":"Z1","name":"Harbourside"}],
              "airports":[{"code":"BRS","name":"Bristol Airport","city":"Bristol","cityCode":"BRS","codeKind":"iata","rank":1,
                "coordinates":{"latitude":51.38,"longitude":-2.72},"requiresFerry":false,"crossesBorder":false}]}],"totalCount":1}
            """, Options)!;
        var destination = Assert.Single(destinations.Destinations);
        Assert.Equal("Harbourside", Assert.Single(destination.Zones!).Name);
        Assert.Equal(AirportCodeKind.Iata, Assert.Single(destination.Airports!).CodeKind);
        // "nextCursor" is absent from this page, so it reads as null.
        Assert.Equal((1, null), (destinations.TotalCount, destinations.NextCursor));

        var taxonomy = JsonSerializer.Deserialize<TaxonomyPage>("""
            {"terms":[{"kind":"theme","code":"SEA","name":"Seaside","parent":{"kind":"theme","code":"NAT","name":"Nature"},"hotelCount":3}],
             "totalCount":5,"nextCursor":"t2"}
            """, Options)!;
        // The nested parent reads as a `TaxonomyRef`, compared by record equality on kind, code
        // and name.
        Assert.Equal(new TaxonomyRef("theme", "NAT", "Nature"), Assert.Single(taxonomy.Terms).Parent);
        Assert.Equal((5, "t2"), (taxonomy.TotalCount, taxonomy.NextCursor));
    }

    [Fact]
    public void StaticHotelFilterIsEmptyOnlyWithoutDimensions()
    {
        Assert.True(StaticHotelFilter.None.IsEmpty);
        // Nine empty collections count the same as none: a dimension counts only when it has
        // entries.
        Assert.True(new StaticHotelFilter([], [], [], [], [], [], [], [], []).IsEmpty);
        Assert.False(new StaticHotelFilter(Chains: ["CH"]).IsEmpty);
        Assert.False(new StaticHotelFilter(PropertyAmenities: [new AmenityFilter("WIFI")]).IsEmpty);

        // Property amenities make the filter non-empty but are not room filters.
        Assert.False(new StaticHotelFilter(PropertyAmenities: [new AmenityFilter("WIFI")]).HasRoomFilters);
        // An empty room amenity list does not count as a room filter.
        Assert.False(new StaticHotelFilter(RoomAmenities: []).HasRoomFilters);
        // A room amenity with a fee condition counts both as a room filter and as content.
        var rooms = new StaticHotelFilter(RoomAmenities: [new AmenityFilter("TV", FeeApplicability.Free)]);
        Assert.True(rooms.HasRoomFilters);
        Assert.False(rooms.IsEmpty);
    }
}
