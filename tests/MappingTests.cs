using System.Text.Json;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using PelneVan.Models.Galileo.Search;
using PelneVan.Models.Ndc.OrderRetrieve;
using PelneVan.Models.Ndc.Searching;
using PelneVan.Models.Ndc.Searching.Segments;
using PelneVan.UnitTestsHelpers;
using PelneVan.Utils;
using Xunit;

namespace PelneVan.Tests;

public class MappingTests
{
    private readonly IMapper _mapper =
        TestServices.Build((services, _) => services.AddSoldeFenMappings()).GetRequiredService<IMapper>();

    [Fact]
    public async Task Galileo_flight_maps_to_search_and_pnr_segments()
    {
        var flight = await TestHelper.Instance.GetObjectFromFileAsync<Flight>("Galileo", "Flight.json");

        var segment = _mapper.Map<Segment>(flight);

        Assert.Equal("LHR", segment.DepartureDetails.DepartureAirportCode);
        Assert.Equal("2025-03-14", segment.DepartureDetails.DepartureDate);
        Assert.Equal("Friday", segment.DepartureDetails.DepartureDay);
        Assert.Equal("09:05", segment.DepartureDetails.DepartureTime);
        Assert.Equal("5", segment.DepartureDetails.DepartureAirportTerminal);
        Assert.Equal("CDG", segment.ArrivalDetails.ArrivalAirportCode);
        Assert.Equal("Saturday", segment.ArrivalDetails.ArrivalDay);
        Assert.Equal("11:10", segment.ArrivalDetails.ArrivalTime);
        Assert.Equal("02 hours 05 minutes", segment.FlyingTime);
        Assert.Equal(("BA", 304, "BA", 304), (segment.MarketingAirlineCode, segment.MarketingAirlineFlightNumber,
            segment.OperatingAirlineCode, segment.OperatingAirlineFlightNumber));
        Assert.Equal("320", segment.EquipmentType);
        Assert.NotNull(segment.StopoverDetails);

        var pnrSegment = _mapper.Map<PnrSegment>(flight);

        Assert.Equal("Friday", pnrSegment.DepartureDetails.DepartureDay);
        Assert.Equal("2025-03-15", pnrSegment.ArrivalDetails.ArrivalDate);
        Assert.Equal("02 hours 05 minutes", pnrSegment.FlyingTime);
        Assert.Equal(("BA", 304), (pnrSegment.OperatingAirlineCode, pnrSegment.OperatingAirlineFlightNumber));
    }

    [Fact]
    public void Operating_carrier_and_number_win_over_the_marketing_ones()
    {
        var flight = new Flight
        {
            Carrier = "BA", Number = "304", OperatingCarrier = "IB", OperatingCarrierNumber = "7001",
            Duration = "PT1H30M", Departure = new Departure { Date = "2025-03-14", Time = "09:05" },
            Arrival = new Arrival { Date = "2025-03-14", Time = "10:35" }
        };

        var segment = _mapper.Map<Segment>(flight);

        Assert.Equal(("IB", 7001), (segment.OperatingAirlineCode, segment.OperatingAirlineFlightNumber));
    }

    [Fact]
    public void Concurrent_mappings_keep_each_flights_numbers()
    {
        var numbers = new int[400000];
        Parallel.For(0, numbers.Length, i =>
        {
            var flight = new Flight
            {
                Carrier = "BA", Number = (i + 1).ToString(), Duration = "PT1H", Departure = new Departure { Date = "2025-03-14", Time = "09:05" },
                Arrival = new Arrival { Date = "2025-03-14", Time = "10:05" }
            };
            var segment = _mapper.Map<Segment>(flight);
            var pnrSegment = _mapper.Map<PnrSegment>(flight);
            numbers[i] = segment.MarketingAirlineFlightNumber == i + 1 && segment.OperatingAirlineFlightNumber == i + 1 &&
                pnrSegment.MarketingAirlineFlightNumber == i + 1 && pnrSegment.OperatingAirlineFlightNumber == i + 1 ? 0 : i + 1;
        });

        Assert.All(numbers, number => Assert.Equal(0, number));
    }

    [Fact]
    public void Galileo_prices_keep_fractional_base_and_fees()
    {
        const string json = """
            {"CurrencyCode":{"value":"EUR"},"Base":100.5,"TotalTaxes":20.25,"TotalFees":1.25,"TotalPrice":122,
             "PriceBreakdown":[{"quantity":1,"requestedPassengerType":"ADT",
              "Amount":{"CurrencyCode":{"value":"EUR"},"Base":100.5,"Taxes":{"TotalTaxes":20.25},"Fees":{"TotalFees":1.25},"Total":122}}]}
            """;

        var price = JsonSerializer.Deserialize<Price>(json, JsonOptionsKeeper.Instance.JsonOptions)!;
        var best = JsonSerializer.Deserialize<BestCombinablePrice>(json, JsonOptionsKeeper.Instance.JsonOptions)!;

        Assert.Equal((100.5m, 1.25m), (price.Base, price.TotalFees));
        Assert.Equal((100.5m, 1.25m), (price.PriceBreakdown[0].Amount.Base, price.PriceBreakdown[0].Amount.Fees.TotalFees));
        Assert.Equal((100.5m, 1.25m), (best.Base, best.TotalFees));
    }

    [Fact]
    public async Task Ndc_search_input_maps_to_search_flights_dto()
    {
        var input = await TestHelper.Instance.GetObjectFromFileAsync<SearchInput>("Ndc", "SearchInput.json");

        var dto = _mapper.Map<SearchFlightsDto>(input);

        Assert.Equal(("LHR", "JFK", "2025-03-14", "2025-03-21"), (dto.Departure, dto.Arrival, dto.DepartureDate, dto.ArrivalDate));
        Assert.Equal((2, 0, 1, 0), (dto.Adult, dto.Youth, dto.Child, dto.Infant));
        Assert.True(dto.Jtype);
        Assert.True(dto.DirectFlight);
        Assert.Equal(("PUB", "Economy"), (dto.FareType, dto.Cabin));
    }
}
