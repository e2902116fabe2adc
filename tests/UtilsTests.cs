/*
 * Tests exercise the utility extensions and services. Duration and time parsers return null on
 * malformed input, while the weekday parser throws. Galileo request records serialize with an
 * "@type" discriminator. The encryption helper, resolved from a container with a configured key,
 * round-trips text. The file helper writes indented JSON into a logs folder.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using PelneVan.CommonUtils.EncryptionHelper;
using PelneVan.Models.Galileo;
using PelneVan.Models.Galileo.Pricing;
using PelneVan.Models.Galileo.Search;
using PelneVan.Utils;
using Xunit;

namespace PelneVan.Tests;

public class UtilsTests
{
    [Fact]
    public void Malformed_duration_and_time_give_null_and_a_malformed_date_throws()
    {
        // Bad duration or time strings give null rather than an exception; "25:00" shows that an
        // out-of-range hour is rejected even when the pattern looks right.
        Assert.Null("PT30M".GetFlightDuration());
        Assert.Null("2H5M".GetFlightDuration());
        Assert.Null("9.05".GetStandardTime());
        Assert.Null("25:00".GetStandardTime());
        Assert.Throws<FormatException>(() => "14-03-2025".GetWeekday());
    }

    [Fact]
    public void Galileo_requests_carry_their_type_discriminator()
    {
        var request = new OfferQueryBuildFromCatalogProductOfferings(new BuildFromCatalogProductOfferingsRequest(
            [new CatalogProductOfferingSelection(new CatalogProductOfferingIdentifier(new Identifier("o1")), [])],
            new CatalogProductOfferingsIdentifier(new Identifier("c1"))));
        var passenger = new Models.Galileo.Search.PassengerCriteria(1, "ADT");

        var json = JsonSerializer.Serialize(request, JsonOptionsKeeper.Instance.JsonOptions);

        Assert.Contains("\"BuildFromCatalogProductOfferingsRequest\":{\"@type\":\"BuildFromCatalogProductOfferingsRequestAir\"", json);
        // Plain serializer defaults still emit the discriminator, so it comes from the type itself
        // and not from the shared options used at 58.
        Assert.StartsWith("{\"@type\":\"PassengerCriteria\"", JsonSerializer.Serialize(passenger));
    }

    [Fact]
    public void Encryption_helper_round_trips_with_a_fresh_iv()
    {
        var helper = TestServices.Build((services, _) => services.AddUtilities(), ("Encryption:Key", "test key"))
            .GetRequiredService<IEncryptionHelper>();

        var first = helper.Encrypt("[{\"FirstName\":\"Ada\"}]");
        var second = helper.Encrypt("[{\"FirstName\":\"Ada\"}]");

        // The same plaintext encrypting to different output is how the test detects a fresh IV on
        // each call.
        Assert.NotEqual(first, second);
        Assert.Equal("[{\"FirstName\":\"Ada\"}]", helper.Decrypt(first));
        Assert.Equal("[{\"FirstName\":\"Ada\"}]", helper.Decrypt(second));
    }

    [Fact]
    public async Task File_helper_writes_indented_json_without_nulls_under_logs()
    {
        // Starting a second early keeps the write-time filter from missing a file whose timestamp
        // is rounded down; Single then fails if two matching files appear.
        var started = DateTime.Now.AddSeconds(-1);

        await FileHelper.SaveToFileAsJson(new CurrencyCode { Value = "EUR" });

        var file = new DirectoryInfo("logs").GetFiles("CurrencyCode_*.json").Single(f => f.LastWriteTime >= started);
        Assert.Matches(@"^CurrencyCode_\d{4}-\d{2}-\d{2}_\d{2}-\d{2}-\d{2}\.json$", file.Name);
        // Line endings are normalized so the check passes on any platform; the lowercase "value"
        // shows camelCase property naming.
        Assert.Equal("{\n  \"value\": \"EUR\"\n}", (await File.ReadAllTextAsync(file.FullName)).ReplaceLineEndings("\n"));
    }
}
