/*
 * Immutable record holding one flight reference string, set through the constructor or an object
 * initializer and deconstructable back into it.
 */
using System;

namespace PelneVan.Models.Galileo.Search
{
    [Serializable]
    public record Flight1 : ResponseTypedRecord
    {
        readonly string _flightRef;
        public Flight1(string FlightRef) => _flightRef = FlightRef;

        public string FlightRef
        {
            get => _flightRef;
            // An init accessor may assign the readonly field, so the value cannot change after
            // initialization.
            init => _flightRef = value;
        }

        public void Deconstruct(out string FlightRef) => FlightRef = this.FlightRef;
    }
}
