using System.Linq;
using PelneVan.Models.Ndc.Searching.Segments;

namespace PelneVan.Models.Ndc.Searching.Legs;

/// <summary>
/// Leg
/// </summary>
[Serializable]
public class Leg : LegBase
{   
    /// <summary>
    /// LegId
    /// </summary>
    public int LegId { get; set; }

    /// <summary>
    /// NumberOfStopovers
    /// </summary>   
    public int NumberOfStopovers { get; set; }

    /// <summary>
    /// Segments
    /// </summary>
    public Segment[] Segments { get; set; }
    
    /// <summary>
    /// TotalJourneyTime
    /// </summary>
    public string TotalJourneyTime { get; set; }

    /// <summary>
    /// Leg
    /// </summary>
    public Leg()
    {
    }

    /// <summary>
    /// Leg
    /// </summary>
    /// <param name="baseLeg"></param>
    public Leg(Leg baseLeg) : base(baseLeg)
    {
        // The base constructor has already copied DepartureDate, Origin and Destination before
        // these lines run.
        LegId = baseLeg.LegId;
        NumberOfStopovers = baseLeg.NumberOfStopovers;
        // Unlike Segment's own array copies, this has no null guard, so a leg with null Segments
        // throws here.
        Segments = baseLeg.Segments.Select(segment => new Segment(segment)).ToArray();
        TotalJourneyTime = baseLeg.TotalJourneyTime;
    }
}
