namespace PelneVan.Models.Ndc.Searching.Legs;

/// <summary>
/// LegBase
/// </summary>
[Serializable]
public class LegBase()
{
    /// <summary>
    /// DepartureDate
    /// </summary>
    public string DepartureDate { get; set; }
    
    /// <summary>
    /// Destination
    /// </summary>
    public string Destination { get; set; }

    /// <summary>
    /// Origin
    /// </summary>
    public string Origin { get; set; }
    
    /// <summary>
    /// LegBase
    /// </summary>
    public LegBase(LegBase baseLegBase) : this()
    {
        // Runs after the primary constructor, so these three values replace the defaults.
        DepartureDate = baseLegBase.DepartureDate;
        Origin = baseLegBase.Origin;
        Destination = baseLegBase.Destination;
    }
}
