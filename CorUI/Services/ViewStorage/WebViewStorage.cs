/*
 * Stores typed settings as strings through a JavaScript module loaded on first use, and falls back
 * to an in-memory dictionary whenever loading or calling the module throws. The typed getters and
 * setters only parse and format, routing every value through GetStringInternal or
 * SetStringInternal. Unparsable or missing values read as false, empty or zero.
 */
using System.Globalization;
using Microsoft.JSInterop;

namespace CorUI.Services.ViewStorage;

/// <summary>
/// Web-implementation of view storage that uses browser localStorage via a small JavaScript module,
/// with a fallback in-memory store if the module cannot be loaded.
/// </summary>
public sealed class WebViewStorage(IJSRuntime jsRuntime) : IViewStorage, IAsyncDisposable
{
    private IJSObjectReference? _jsModule;
    private Task<IJSObjectReference>? _moduleTask;

    private readonly Dictionary<string, string> _memory = new();

    private async Task<IJSObjectReference> GetModuleAsync()
    {
        if (_jsModule is not null)
        {
            return _jsModule;
        }

        // The import starts once and its task is cached, so concurrent first calls share one load;
        // a faulted task also stays cached, so later calls keep throwing and use the memory
        // fallback.
        _moduleTask ??= jsRuntime
            .InvokeAsync<IJSObjectReference>(
                "import",
                "./_content/CorUI/js/viewStorage.js"
            )
            .AsTask();

        _jsModule = await _moduleTask;
        return _jsModule;
    }
    
    public async ValueTask DisposeAsync()
    {
        if (_jsModule is not null)
        {
            await _jsModule.DisposeAsync();
            _jsModule = null;
        }
    }

    public async Task<bool> GetBool(string key)
    {
        var value = await GetStringInternal(key);
        if (bool.TryParse(value, out var b))
        {
            return b;
        }

        // Values other than "true" or "false" are read as integers, so "1" gives true, while "0",
        // "abc" or a missing key give false.
        return int.TryParse(value, out var i) && i != 0;
    }

    public async Task<string> GetString(string key)
    {
        return await GetStringInternal(key) ?? string.Empty;
    }

    public async Task<float> GetFloat(string key)
    {
        var value = await GetStringInternal(key);
        // Invariant culture matches SetFloat's formatting, so "1.5" round-trips whatever the
        // current culture is.
        return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : 0f;
    }

    public async Task<int> GetInt(string key)
    {
        var value = await GetStringInternal(key);
        return int.TryParse(value, out var i) ? i : 0;
    }

    public async Task SetBool(string key, bool value)
    {
        await SetStringInternal(key, value ? "true" : "false");
    }

    public async Task SetString(string key, string value)
    {
        await SetStringInternal(key, value ?? string.Empty);
    }

    public async Task SetFloat(string key, float value)
    {
        await SetStringInternal(key, value.ToString(CultureInfo.InvariantCulture));
    }

    public async Task SetInt(string key, int value)
    {
        await SetStringInternal(key, value.ToString());
    }

    private async Task<string?> GetStringInternal(string key)
    {
        try
        {
            var module = await GetModuleAsync();
            return await module.InvokeAsync<string?>("getItem", key);
        }
        catch
        {
            // The fallback holds only values written while the module failed; anything stored
            // through the module is not in this dictionary.
            return _memory.GetValueOrDefault(key);
        }
    }

    private async Task SetStringInternal(string key, string value)
    {
        try
        {
            var module = await GetModuleAsync();
            await module.InvokeVoidAsync("setItem", key, value);
        }
        catch
        {
            _memory[key] = value;
        }
    }
}
