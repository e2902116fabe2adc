/*
 * Configures AutoMapper conversions from Galileo OAuth and search response models into the
 * application's token, PNR segment and NDC segment models. Both Flight maps hand their departure
 * and arrival members to the Departure and Arrival maps declared further down, which AutoMapper
 * resolves once the whole configuration is built, so their order in the constructor does not
 * matter. Times, durations and weekdays go through helpers from PelneVan.Utils, while flight
 * numbers are parsed here with a zero fallback.
 */
using AutoMapper;
using PelneVan.Models.Galileo.OAuth;
using PelneVan.Models.Galileo.Search;
using PelneVan.Models.Ndc;
using PelneVan.Models.Ndc.OrderRetrieve;
using PelneVan.Models.Ndc.Searching.Segments;
using PelneVan.Utils;

namespace PelneVan.Profiles;

public class GalileoProfile : Profile
{
    public GalileoProfile()
    {
        // Only members whose names match are copied from the OAuth response; CreatedAt and
        // ExpiresAt are excluded, so the mapped token keeps whatever values AuthToken gives them
        // until other code sets them.
        CreateMap<OAuthResponse, AuthToken>()
            .ForMember(dest => dest.CreatedAt, opt => opt.Ignore())
            .ForMember(dest => dest.ExpiresAt, opt => opt.Ignore());
        
        CreateMap<Flight, PnrSegment>()
            .ForMember(dest => dest.DepartureDetails, opt =>
                {
                    opt.MapFrom(src => src.Departure);
                })
            .ForMember(dest => dest.ArrivalDetails, opt =>
                {
                    opt.MapFrom(src => src.Arrival);
                })
            .ForMember(dest => dest.OperatingAirlineCode, opt =>
            {
                // The ?? operator falls back only on null, so an empty-string OperatingCarrier is
                // kept as the operating code rather than replaced by the marketing carrier.
                opt.MapFrom(src => src.OperatingCarrier ?? src.Carrier);
            })
            .ForMember(dest => dest.OperatingAirlineFlightNumber, opt =>
            {
                // Each mapping declares its own number: the first TryParse that succeeds leaves its
                // value in number, so operating "123" gives 123, an empty operating number falls
                // back to the marketing number, and if neither parses the result is 0.
                opt.MapFrom((src, _) => 
                    int.TryParse(src.OperatingCarrierNumber, out var number) ||
                    int.TryParse(src.Number, out number) ? number : 0);
            })
            .ForMember(dest => dest.MarketingAirlineCode, opt =>
            {
                opt.MapFrom(src => src.Carrier);
            })
            .ForMember(dest => dest.MarketingAirlineFlightNumber, opt =>
            {
                // A Number such as "0456" maps to 456, while a null or non-numeric value such as
                // "45A" maps to 0 instead of failing the mapping.
                opt.MapFrom((src, _) => 
                    int.TryParse(src.Number, out var number) ? number : 0);
            })
            .ForMember(dest => dest.FlyingTime, opt =>
            {
                opt.MapFrom(src 
                    => src.Duration.GetFlightDuration());
            })
            .ForMember(dest => dest.EquipmentType,
                opt => opt.MapFrom(src => src.Equipment));
        
        // Mirrors the PnrSegment map member for member, adding only StopoverDetails, so a change
        // to the carrier or flight-number rules in one map needs the same change in the other for
        // both outputs to stay consistent.
        CreateMap<Flight, Segment>()
            .ForMember(dest => dest.DepartureDetails, opt =>
            {
                opt.MapFrom(src => src.Departure);
            })
            .ForMember(dest => dest.ArrivalDetails, opt =>
            {
                opt.MapFrom(src => src.Arrival);
            })
            .ForMember(dest => dest.OperatingAirlineCode, opt =>
            {
                opt.MapFrom(src => src.OperatingCarrier ?? src.Carrier);
            })
            .ForMember(dest => dest.OperatingAirlineFlightNumber, opt =>
            {
                opt.MapFrom((src, _) => 
                    int.TryParse(src.OperatingCarrierNumber, out var number) ||
                    int.TryParse(src.Number, out number) ? number : 0);
            })
            .ForMember(dest => dest.MarketingAirlineCode, opt =>
            {
                opt.MapFrom(src => src.Carrier);
            })
            .ForMember(dest => dest.MarketingAirlineFlightNumber, opt =>
            {
                opt.MapFrom((src, _) => 
                    int.TryParse(src.Number, out var number) ? number : 0);
            })
            .ForMember(dest => dest.StopoverDetails, opt =>
            {
                // Every Segment gets a new, empty StopoverDetails; nothing from the Flight feeds
                // it.
                opt.MapFrom(_ => new StopoverDetails());
            })
            .ForMember(dest => dest.FlyingTime, opt =>
            {
                opt.MapFrom(src 
                    => src.Duration.GetFlightDuration());
            })
            .ForMember(dest => dest.EquipmentType,
                opt => opt.MapFrom(src => src.Equipment));

        // Date is copied unchanged into DepartureDate and also drives DepartureDay through
        // GetWeekday, so both members come from the same source value, while the time is converted
        // with GetStandardTime rather than copied.
        CreateMap<Departure, DepartureDetails>()
            .ForMember(dest => dest.DepartureDate, opt =>
            {
                opt.MapFrom(src => src.Date);
            })
            .ForMember(dest => dest.DepartureTime, opt =>
            {
                opt.MapFrom(src => src.Time.GetStandardTime());
            })
            .ForMember(dest => dest.DepartureAirportCode, opt =>
            {
                opt.MapFrom(src => src.Location);
            })
            .ForMember(dest => dest.DepartureAirportTerminal, opt =>
            {
                opt.MapFrom(src => src.Terminal);
            }).ForMember(dest => dest.DepartureDay, opt =>
            {
                opt.MapFrom(src => src.Date.GetWeekday());
            });

        // Same shape as the departure map, applied to the arrival side of a Flight.
        CreateMap<Arrival, ArrivalDetails>()
            .ForMember(dest => dest.ArrivalDate, opt =>
            {
                opt.MapFrom(src => src.Date);
            })
            .ForMember(dest => dest.ArrivalTime, opt =>
            {
                opt.MapFrom(src => src.Time.GetStandardTime());
            })
            .ForMember(dest => dest.ArrivalAirportCode, opt =>
            {
                opt.MapFrom(src => src.Location);
            })
            .ForMember(dest => dest.ArrivalAirportTerminal, opt =>
            {
                opt.MapFrom(src => src.Terminal);
            }).ForMember(dest => dest.ArrivalDay, opt =>
            {
                opt.MapFrom(src => src.Date.GetWeekday());
            });
    }
}
