/*
 * Immutable positional records model the terms-and-conditions part of a flight search response:
 * baggage allowances with their items and fees, validating airlines and penalties, each
 * serializable and deriving from ResponseTypedRecord.
 */
namespace PelneVan.Models.Galileo.Search;

[Serializable()]
public record FlightProductBrand(string BrandRef) : ResponseTypedRecord;

[Serializable()]
public record TermsAndConditions1(string id, BaggageAllowance[] BaggageAllowance, ValidatingAirlineObj[] ValidatingAirline, string PaymentTimeLimit, Penalties[] Penalties): ResponseTypedRecord;

[Serializable()]
public record BaggageAllowance(string url, string[] passengerTypeCodes, string baggageType, string validatingAirlineCode, string[] ProductRef, BaggageItem[] BaggageItem, int[] SegmentSequenceList, string[] Text) : ResponseTypedRecord;

[Serializable()]
public record BaggageItem(int quantity, BaggageFee BaggageFee, string Text) : ResponseTypedRecord;

[Serializable()]
public record BaggageFee(string code, bool approximateInd, int value) : ResponseTypedRecord;

[Serializable()]
public record ValidatingAirlineObj(string ValidatingAirline) : ResponseTypedRecord;

[Serializable()]
public record Penalties(Change[] Change, Cancel[] Cancel, string[] PassengerTypeCodes) : ResponseTypedRecord;
