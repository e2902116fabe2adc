/*
 * Holds one flight arrival's airport, date, day, time and terminal, all as strings, and can be
 * built empty or copied from another instance.
 */
namespace PelneVan.Models.Ndc
{
    [Serializable]
    public class ArrivalDetails
    {
        public string ArrivalAirportCode { get; set; }
        public string ArrivalDate { get; set; }
        public string ArrivalDay { get; set; }
        public string ArrivalTime { get; set; }
        public string ArrivalAirportTerminal { get; set; }

        public ArrivalDetails() { }
        /// <summary>
        /// Copies each of the five fields one by one; the source must not be null, since its
        /// properties are read directly.
        /// </summary>
        public ArrivalDetails(ArrivalDetails baseArrivalDetails)
        {
            ArrivalAirportCode = baseArrivalDetails.ArrivalAirportCode;
            ArrivalDate = baseArrivalDetails.ArrivalDate;
            ArrivalDay = baseArrivalDetails.ArrivalDay;
            ArrivalTime = baseArrivalDetails.ArrivalTime;
            ArrivalAirportTerminal = baseArrivalDetails.ArrivalAirportTerminal;

        }
    }
}
