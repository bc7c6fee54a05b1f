/*
 * Builds a stay search request and prints it as JSON, reads a stay from a JSON literal and prints
 * each rate's billable total, then shows how a refinement reports its state. All JSON goes through
 * `StayJson.DefaultOptions`, so names and enums are camelCase, and null arguments are left out of
 * the printed request.
 */
using System.Text.Json;
using JaldaFen.Contracts.StaticContent;
using JaldaFen.Contracts.Stays;

var request = new StaySearchRequest("SUP", new DateOnly(2027, 3, 1), new DateOnly(2027, 3, 4),
    [new RoomOccupancy(1, 2, [7])], null, ["BRS"], null, [4m, 5m], null, null, 400m, 20, "GB");
Console.WriteLine("Search request:");
// The printed request has no entries for its null arguments, and 400m appears as "maxPrice".
Console.WriteLine(JsonSerializer.Serialize(request, StayJson.DefaultOptions));

var stay = JsonSerializer.Deserialize<Stay>("""
    {"hotelId":"H1","supplierCode":"SUP","checkIn":"2027-03-01","checkOut":"2027-03-04",
     "minPrice":{"amount":300,"currency":"GBP"},"maxPrice":{"amount":300,"currency":"GBP"},
     "roomOffers":[{"roomId":"DBL","name":"Double room","rates":[{"token":"R1","requiresPriceCheck":true,
       "mealPlan":{"code":"BB","name":"Bed and breakfast"},"constraints":[],"occupancies":[{"adults":2,"childAges":[7],"count":1}],
       "pricing":{"totals":{"gross":{"billable":{"amount":300,"currency":"GBP"},"display":{"amount":350,"currency":"USD"}}}},
       "cancellation":{"refundability":"refundable","freeCancellationUntil":"2027-02-25T12:00:00+00:00","penalties":[]},
       "payment":{"timing":"atBooking","acceptedCards":[],"deposits":[]},"benefits":[],"disclosures":[]}]}]}
    """, StayJson.DefaultOptions)!;
Console.WriteLine($"Stay at hotel {stay.HotelId}:");
foreach (var offer in stay.RoomOffers)
{
    foreach (var rate in offer.Rates)
    {
        // Totals and Gross may be null, so the null-conditional chain yields null instead of
        // throwing. For the literal above it gives 300 GBP; the 350 USD display amount is never
        // printed, so the line reads "DBL Double room: rate R1, total 300 GBP".
        var gross = rate.Pricing.Totals?.Gross?.Billable;
        Console.WriteLine($"  {offer.RoomId} {offer.Name}: rate {rate.Token}, total {gross?.Amount} {gross?.Currency}");
    }
}

var refinement = new StayRefinement(null, 350m, null, true, null, new StaticHotelFilter(Chains: ["CH"]));
// The static filter with a non-empty Chains list makes both checks hold, so this prints
// IsEmpty=False and HasStaticFilters=True.
Console.WriteLine($"Refinement: IsEmpty={refinement.IsEmpty}, HasStaticFilters={refinement.HasStaticFilters}");
