/*
 * Keeps view values as strings in one in-memory name/value collection and adds a "view-storage-"
 * prefix to every key. Typed getters read through GetString and parse with invariant culture,
 * giving false or zero when the value is missing or unparsable. Typed setters format with
 * invariant culture and write through SetString. Every returned task is already complete.
 */
using System.Collections.Specialized;
using System.Globalization;
using CorUI.Services.ViewStorage;

namespace CorUI.Wpf;

public sealed class ViewStorage: IViewStorage
{
    /// <summary>
    /// Static, so all instances share these values; they last only for the life of the process.
    /// </summary>
    private static readonly NameValueCollection ViewStorageSettings = new NameValueCollection();

    public async Task<bool> GetBool(string key)
        => bool.TryParse(await GetString(key), out var result) && result;

    public Task<string> GetString(string key)
        => Task.FromResult(ViewStorageSettings[Key(key)] ?? string.Empty);

    public async Task<float> GetFloat(string key)
        => float.TryParse(await GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out var result)
            ? result
            : 0f;

    public async Task<int> GetInt(string key)
        => int.TryParse(await GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var result)
            ? result
            : 0;

    public Task SetBool(string key, bool value)
    {
        SetString(key, value ? "true" : "false");
        return Task.CompletedTask;
    }

    public Task SetString(string key, string value)
    {
        // Null is stored as an empty string, the same value a missing key reads back as.
        ViewStorageSettings[Key(key)] = value ?? string.Empty;
        return Task.CompletedTask;
    }

    public Task SetFloat(string key, float value)
    {
        SetString(key, value.ToString(CultureInfo.InvariantCulture));
        return Task.CompletedTask;
    }

    public Task SetInt(string key, int value)
    {
        SetString(key, value.ToString(CultureInfo.InvariantCulture));
        return Task.CompletedTask;
    }

    private static string Key(string key)
        => $"view-storage-{key}";
}
