/*
 * Record for cancellation penalty data in a search response, holding Penalty1 entries alongside
 * untyped object arrays.
 */
using System;

namespace PelneVan.Models.Galileo.Search
{
    [Serializable]
    public record Cancel(
        string[] penaltyTypes,
        string PenaltyAppliesTo,
        Penalty1[] Penalty,
        object[] ProductRefs,
        object[] SegmentSequence
    ) : ResponseTypedRecord;
}
