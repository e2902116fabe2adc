using System.Linq;

namespace PelneVan.Models.Ndc.Searching.Items;

using PelneVan.Models.Ndc.Searching.Legs;

/// <summary>
/// Item
/// </summary>
[Serializable]
public class Item
{
    /// <summary>
    /// Item
    /// </summary>
    public Item()
    {
    }
    
    /// <summary>
    /// ItineraryKey
    /// </summary>
    public string ItineraryKey { get; set; }
    
    /// <summary>
    /// AirlineCode
    /// </summary>
    public string AirlineCode { get; set; }
    
    /// <summary>
    /// CheckedBaggage
    /// </summary>
    public bool CheckedBaggage { get; set; }
    
    /// <summary>
    /// ErrorBooking
    /// </summary>
    public bool ErrorBooking{ get; set; }
    
    /// <summary>
    /// FareType
    /// </summary>
    public string FareType { get; set;}
    
    /// <summary>
    /// GdsCode
    /// </summary>
    public string GdsCode { get; set; }
    
    /// <summary>
    /// ItineraryId
    /// </summary>
    public int ItineraryId { get; set; }
    
    /// <summary>
    /// LastTicketingDate
    /// </summary>
    public string LastTicketingDate { get; set; }
    
    /// <summary>
    /// Legs
    /// </summary>
    public Leg[] Legs { get; set; }
    
    /// <summary>
    /// MiniRule
    /// </summary>
    public string MiniRule { get; set; }
    
    /// <summary>
    /// PriceDetails
    /// </summary>
    public PriceDetails PriceDetails { get; set; }
    
    /// <summary>
    /// ReplaceAirline
    /// </summary>
    public bool ReplaceAirline { get; set; }
    
    /// <summary>
    /// Upsell
    /// </summary>
    public bool Upsell { get; set; }

    /// <summary>
    /// Copy constructor used to clone a search result item. Scalar fields are copied directly.
    /// </summary>
    public Item(Item item) : this()
    {
        ItineraryKey = item.ItineraryKey;
        AirlineCode = item.AirlineCode;
        CheckedBaggage = item.CheckedBaggage;
        ErrorBooking = item.ErrorBooking;
        FareType = item.FareType;
        GdsCode = item.GdsCode;
        ItineraryId = item.ItineraryId;
        LastTicketingDate = item.LastTicketingDate;
        // Assigned here and then overwritten below with a deep copy, so the final Legs never share
        // Leg instances with the source.
        Legs = item.Legs;
        MiniRule = item.MiniRule;
        // PriceDetails is deep-copied, so changing totals or markup on the copy leaves the source
        // as it was; a null PriceDetails stays null.
        PriceDetails = item.PriceDetails is null ? null : new PriceDetails(item.PriceDetails);
        ReplaceAirline = item.ReplaceAirline;
        Upsell = item.Upsell;
        // Null Legs stay null. Each leg is deep-copied through Leg's copy constructor.
        Legs = item.Legs?.Select(leg => new Leg(leg)).ToArray();
    }
}
