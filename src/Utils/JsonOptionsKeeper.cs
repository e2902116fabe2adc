/*
 * Holds one shared pair of System.Text.Json option sets that omit null properties, one compact and
 * one indented, reached through a singleton created on first access.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelneVan.Utils;

public class JsonOptionsKeeper
{
    private static JsonOptionsKeeper? _instance;

    public JsonSerializerOptions JsonOptions { get; } = new() {DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull};
    public JsonSerializerOptions JsonOptionsIndented { get; } = new() {DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, WriteIndented = true};

    private JsonOptionsKeeper()
    {
    }

    public static JsonOptionsKeeper Instance => _instance ??= new JsonOptionsKeeper();
}
