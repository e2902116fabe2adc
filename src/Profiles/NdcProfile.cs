/*
 * AutoMapper profile that flattens a SearchInput into a SearchFlightsDto. Route and date come from
 * the first leg, the fare type from the first fare type of the first GDS entry, and passenger
 * counts from the typed passenger entries. A second leg turns the search into a return trip.
 */
using AutoMapper;
using PelneVan.Models.Ndc.Searching;

namespace PelneVan.Profiles
{
    public class NdcProfile : Profile
    {
        public NdcProfile()
        {
            CreateMap<SearchInput, SearchFlightsDto>()
                .ForMember(dest => dest.Departure, x => x.MapFrom(src => src.Legs[0].Origin.ToUpper()))
                .ForMember(dest => dest.Arrival, x => x.MapFrom(src => src.Legs[0].Destination.ToUpper()))
                .ForMember(dst => dst.DepartureDate, x => x.MapFrom(src => src.Legs[0].DepartureDate))
                .ForMember(dst => dst.FareType, x => x.MapFrom(src => src.Gds[0].FareTypes[0]))
                .ForMember(dst => dst.DirectFlight, x => x.MapFrom(src => src.DirectFlight))
                .ForMember(dst => dst.Cabin, x => x.MapFrom(src => src.Cabin))
                .ForMember(dst => dst.Adult, x => x.MapFrom(src => src.Passengers.FirstOrDefault(p => p.PassengerType.ToUpper() == "ADT")!.PassengerCount))
                .ForMember(dst => dst.Youth, x => x.MapFrom(src => src.Passengers.FirstOrDefault(p => p.PassengerType.ToUpper() == "YTH")!.PassengerCount))
                .ForMember(dst => dst.Child, x => x.MapFrom(src => src.Passengers.FirstOrDefault(p => p.PassengerType.ToUpper() == "CHD")!.PassengerCount))
                .ForMember(dst => dst.Infant, x => x.MapFrom(src => src.Passengers.FirstOrDefault(p => p.PassengerType.ToUpper() == "INF")!.PassengerCount))
                .ForMember(dst => dst.Jtype, x => x.MapFrom(src => src.Legs.Length > 1))
                .ForMember(dst => dst.ArrivalDate, x => x.MapFrom(src => src.Legs.Length > 1 ? src.Legs[1].DepartureDate : string.Empty));
        }
    }
}
