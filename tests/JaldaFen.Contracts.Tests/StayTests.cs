/*
 * Tests the stay contracts under `StayJson.DefaultOptions`: the exact request text, reading search
 * results and facets, and an exact price check round trip. The shared `Rate` JSON is used in both
 * the results and price check tests, so a change to it affects both.
 */
using System.Text.Json;
using JaldaFen.Contracts.StaticContent;
using JaldaFen.Contracts.Stays;

namespace JaldaFen.Contracts.Tests;

public class StayTests
{
    private static readonly JsonSerializerOptions Options = StayJson.DefaultOptions;

    /// <summary>
    /// Builds a charge whose billable and display amounts are the same GBP value. The triple-dollar
    /// raw string keeps JSON braces literal and interpolates only inside triple braces.
    /// </summary>
    private static string Charge(int amount) =>
        $$$"""{"billable":{"amount":{{{amount}}},"currency":"GBP"},"display":{"amount":{{{amount}}},"currency":"GBP"}}""";

    /// <summary>
    /// One full rate with a gross of 300 and 6 due at property, a 20 percent VAT of 50 included in
    /// the total, and one night priced as 90 base plus 10 tax. It is partially refundable with a
    /// 100 penalty from the free cancellation deadline, and it is paid at the property.
    /// </summary>
    private static readonly string Rate = $$$"""
        {"token":"R1","requiresPriceCheck":true,"mealPlan":{"code":"BB","name":"Bed and breakfast"},"constraints":[{"code":"NA","name":"Non-amendable"}],"occupancies":[{"adults":2,"childAges":[],"count":1}],"pricing":{"totals":{"gross":{{{Charge(300)}}},"dueAtProperty":{{{Charge(6)}}}},"taxesAndFees":[{"kind":"tax","code":"VAT","name":"VAT","includedInTotal":true,"paidAt":"atBooking","amount":{{{Charge(50)}}},"percent":20}],"nightly":[[{"type":"baseRate","amount":{"amount":90,"currency":"GBP"}},{"type":"tax","amount":{"amount":10,"currency":"GBP"}}]]},"cancellation":{"refundability":"partiallyRefundable","freeCancellationUntil":"2027-02-25T12:00:00+00:00","penalties":[{"start":"2027-02-25T12:00:00+00:00","amount":{{{Charge(100)}}},"nights":1}]},"payment":{"timing":"atProperty","acceptedCards":[{"code":"VI","name":"Visa"}],"deposits":[],"paymentCardRequired":true},"benefits":[],"disclosures":[{"text":"City tax payable locally.","format":"plainText"}]}
        """;

    [Fact]
    public void StaySearchRequestWrittenAndAcceptanceRead()
    {
        var request = new StaySearchRequest("SUP", new DateOnly(2027, 3, 1), new DateOnly(2027, 3, 4),
            [new RoomOccupancy(1, 2, []), new RoomOccupancy(1, 1, [7])], ["H1"], null, null, null, null, null, 150m, 20, "GB");

        // The nulls for the unused filters are omitted, dates are written as yyyy-MM-dd, and 150m
        // is written as 150. Each occupancy is written as rooms, adults and childAges, with an
        // empty age list kept as [].
        Assert.Equal("""{"supplier":"SUP","checkIn":"2027-03-01","checkOut":"2027-03-04","occupancies":[{"rooms":1,"adults":2,"childAges":[]},{"rooms":1,"adults":1,"childAges":[7]}],"hotelIds":["H1"],"maxPrice":150,"maxResults":20,"sourceMarket":"GB"}""",
            JsonSerializer.Serialize(request, Options));
        Assert.Equal(new StaySearchAccepted("S1", StaySearchStatus.Pending),
            JsonSerializer.Deserialize<StaySearchAccepted>("""{"searchId":"S1","status":"pending"}""", Options));
    }

    [Fact]
    public void StayResultsReadFromJson()
    {
        var stay = JsonSerializer.Deserialize<Stay>($$$"""
            {"hotelId":"H1","supplierCode":"SUP","checkIn":"2027-03-01","checkOut":"2027-03-04","minPrice":{"amount":300,"currency":"GBP"},
             "maxPrice":{"amount":300,"currency":"GBP"},"roomOffers":[{"roomId":"DBL","name":"Double","rates":[{{{Rate}}}]}]}
            """, Options)!;
        var rate = Assert.Single(Assert.Single(stay.RoomOffers).Rates);
        Assert.Equal(new Money(300, "GBP"), rate.Pricing.Totals!.Gross!.Billable);
        // Nightly is indexed by night and then by component, so [0][1] is the first night's second
        // part, the 10 tax.
        Assert.Equal(PriceComponentType.Tax, rate.Pricing.Nightly![0][1].Type);
        Assert.Equal(ChargeTiming.AtBooking, Assert.Single(rate.Pricing.TaxesAndFees!).PaidAt);
        Assert.Equal(Refundability.PartiallyRefundable, rate.Cancellation.Refundability);
        // The penalty amount is a full charge, and this checks only its billable part.
        Assert.Equal(new Money(100, "GBP"), Assert.Single(rate.Cancellation.Penalties).Amount.Billable);
        Assert.Equal(ChargeTiming.AtProperty, rate.Payment.Timing);
        Assert.Equal(new RateConstraint("NA", "Non-amendable"), Assert.Single(rate.Constraints));
        Assert.Equal(TextFormat.PlainText, Assert.Single(rate.Disclosures).Format);
        Assert.Equal(new DateOnly(2027, 3, 4), stay.CheckOut);

        var facets = JsonSerializer.Deserialize<StayFacets>("""
            {"matchedStays":42,"terms":[{"dimension":"mealPlan","label":"Meal plan","buckets":[{"value":"BB","label":"Bed and breakfast","count":30}]}],
             "ranges":[{"dimension":"price","label":"Price","unit":"GBP","min":80,"max":400,"histogram":[{"from":80,"to":200,"count":25},{"from":200,"count":17}]}]}
            """, Options)!;
        // The bucket has no fourth field in the JSON, so that member reads as null.
        Assert.Equal(new FacetBucket("BB", "Bed and breakfast", 30, null), Assert.Single(Assert.Single(facets.Terms).Buckets));
        var range = Assert.Single(facets.Ranges);
        Assert.Equal((80m, 400m), (range.Min, range.Max));
        // The second histogram bucket has no "to" value, so its upper bound reads as null: 200
        // upward with a count of 17.
        Assert.Equal(new RangeBucket(200, null, 17), range.Histogram[1]);
    }

    [Fact]
    public void PriceCheckRoundTripsThroughJson()
    {
        var json = $$$"""{"token":"R1","searchId":"S1","outcome":"changed","checkedAt":"2027-02-20T10:00:00+00:00","rate":{{{Rate}}},"previousTotal":{{{Charge(280)}}},"terms":{"cancellationAllowed":true,"modificationAllowed":false},"upgrades":[{"token":"R2","priceDifference":{{{Charge(40)}}}}]}""";

        var check = JsonSerializer.Deserialize<PriceCheck>(json, Options)!;

        Assert.Equal(PriceCheckOutcome.Changed, check.Outcome);
        Assert.Equal(280, check.PreviousTotal!.Billable.Amount);
        Assert.Equal("R2", Assert.Single(check.Upgrades!).Token);
        // Writing the result must give back the input text exactly. This fixes member order,
        // offset timestamps written with "+00:00", and enums as camelCase names.
        Assert.Equal(json, JsonSerializer.Serialize(check, Options));
    }

    [Fact]
    public void StayRefinementIsEmptyOnlyWithoutConditions()
    {
        Assert.True(StayRefinement.None.IsEmpty);
        // With no static filter set, StaticOrEmpty returns the shared None instance, not a new
        // one.
        Assert.Same(StaticHotelFilter.None, StayRefinement.None.StaticOrEmpty);
        // Empty collections, a false flag and the None static filter all count as no condition.
        Assert.True(new StayRefinement(null, null, [], false, [], StaticHotelFilter.None).IsEmpty);
        // A true fourth argument alone is a condition, while false was not.
        Assert.False(new StayRefinement(null, null, null, true, null).IsEmpty);
        Assert.False(new StayRefinement(null, 200m, null, null, null).IsEmpty);

        // A static filter whose only list is empty keeps the refinement empty and reports no
        // static filters.
        var emptyStatic = new StayRefinement(null, null, null, null, null, new StaticHotelFilter(Themes: []));
        Assert.True(emptyStatic.IsEmpty);
        Assert.False(emptyStatic.HasStaticFilters);
        var withStatic = new StayRefinement(null, null, null, null, null, new StaticHotelFilter(Themes: ["SEA"]));
        Assert.False(withStatic.IsEmpty);
        Assert.True(withStatic.HasStaticFilters);
        // When a static filter is set, StaticOrEmpty returns that same instance.
        Assert.Same(withStatic.Static, withStatic.StaticOrEmpty);
    }
}
