using PelneVan.Models.Ndc.Searching.Items;
using PelneVan.Models.Ndc.Searching.Legs;
using PelneVan.Models.Ndc.Searching.Segments;
using Xunit;

namespace PelneVan.Tests;

public class NdcModelTests
{
    [Fact]
    public void Item_copy_copies_legs_and_segments_deeply()
    {
        var segment = new Segment { MarketingAirlineCode = "BA", DepartureDetails = new DepartureDetails { DepartureAirportCode = "LHR" } };
        var item = new Item
        {
            ItineraryKey = "k1", Legs = [new Leg { LegId = 1, Origin = "LHR", Segments = [segment] }],
            PriceDetails = new PriceDetails { TotalPrice = 300, PriceBreakdown = [Breakdown("ADT", 300)] }
        };

        var copy = new Item(item);
        copy.PriceDetails.Markup = 25;
        copy.PriceDetails.PriceBreakdown[0].TotalPrice = 325;

        var leg = Assert.Single(copy.Legs);
        Assert.NotSame(item.Legs[0], leg);
        Assert.IsType<Leg>(leg);
        Assert.Equal((1, "LHR"), (leg.LegId, leg.Origin));
        var copiedSegment = Assert.Single(leg.Segments);
        Assert.NotSame(segment, copiedSegment);
        Assert.NotSame(segment.DepartureDetails, copiedSegment.DepartureDetails);
        Assert.Equal("LHR", copiedSegment.DepartureDetails.DepartureAirportCode);
        Assert.Equal("k1", copy.ItineraryKey);
        Assert.Equal((0m, 300m, 300m), (item.PriceDetails.Markup, item.PriceDetails.TotalPrice, item.PriceDetails.PriceBreakdown[0].TotalPrice));
        Assert.Equal(300m, copy.PriceDetails.TotalPrice);

        var withoutBreakdown = new Item
        {
            ItineraryKey = "it-7", Legs = [new Leg { LegId = 1, Segments = [] }, new Leg { LegId = 2, Segments = [] }],
            PriceDetails = new PriceDetails { TotalPrice = 10 }
        };
        var copyWithoutBreakdown = new Item(withoutBreakdown);
        Assert.NotSame(withoutBreakdown.PriceDetails, copyWithoutBreakdown.PriceDetails);
        Assert.Equal((10m, null), (copyWithoutBreakdown.PriceDetails.TotalPrice, copyWithoutBreakdown.PriceDetails.PriceBreakdown));
        Assert.Equal([1, 2], copyWithoutBreakdown.Legs.Select(l => l.LegId));
    }

    [Fact]
    public void Price_details_sum_per_passenger_type()
    {
        var first = new PriceDetails
        {
            TotalPrice = 300, TotalPriceCurrency = "EUR",
            PriceBreakdown = [Breakdown("ADT", 200), Breakdown("CHD", 100)]
        };
        var second = new PriceDetails
        {
            TotalPrice = 60, TotalPriceCurrency = "USD",
            PriceBreakdown = [Breakdown("CHD", 20), Breakdown("ADT", 40)]
        };

        var sum = first + second;

        Assert.Equal((360m, "EUR"), (sum.TotalPrice, sum.TotalPriceCurrency));
        Assert.Equal([("ADT", 240m), ("CHD", 120m)], sum.PriceBreakdown.Select(b => (b.PassengerType, b.TotalPrice)));
        Assert.Throws<InvalidOperationException>(() => Breakdown("ADT", 1) + Breakdown("adt", 1));
    }

    private static PriceBreakdown Breakdown(string passengerType, decimal total) =>
        new() { PassengerType = passengerType, TotalPrice = total, BaseFare = total / 2, Taxes = total / 2 };
}
