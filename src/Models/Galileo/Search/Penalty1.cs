/*
 * Records used by Cancel, where each Penalty1 pairs an integer Percent with an Amount3.
 */
using System;

namespace PelneVan.Models.Galileo.Search
{
    [Serializable]
    public record Penalty1(
        int Percent,
        Amount3 Amount
    ) : ResponseTypedRecord;

    [Serializable]
    public record Amount3(
        int value,
        string code,
        int minorUnit
    ) : ResponseTypedRecord;
}
