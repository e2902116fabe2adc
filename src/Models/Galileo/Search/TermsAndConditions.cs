/*
 * Immutable wrapper around one terms-and-conditions reference string, with a one-value
 * Deconstruct; under default options its lowercase property name is the JSON key.
 */
using System;
using System.Text.Json;

namespace PelneVan.Models.Galileo.Search;

[Serializable]
public record TermsAndConditions : ResponseTypedRecord
{
    public TermsAndConditions(string termsAndConditionsRef)
    {
        this.termsAndConditionsRef = termsAndConditionsRef;
    }

    public string termsAndConditionsRef { get; init; }

    public void Deconstruct(out string termsAndConditionsRef)
    {
        termsAndConditionsRef = this.termsAndConditionsRef;
    }
}
