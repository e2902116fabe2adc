/*
 * Records for change penalty data, where each Penalty wraps a single Amount2.
 */
using System;

namespace PelneVan.Models.Galileo.Search
{
    [Serializable]
    public record Change(
        string[] penaltyTypes,
        string PenaltyAppliesTo,
        Penalty[] Penalty
    ) : ResponseTypedRecord;

    [Serializable]
    public record Penalty(
        Amount2 Amount
    ) : ResponseTypedRecord;

    /// <summary>
    /// Unlike Amount3, this does not derive from ResponseTypedRecord, and its positional order is
    /// code, minorUnit, value.
    /// </summary>
    [Serializable]
    public record Amount2(
        string code,
        int minorUnit,
        int value
    );
}
