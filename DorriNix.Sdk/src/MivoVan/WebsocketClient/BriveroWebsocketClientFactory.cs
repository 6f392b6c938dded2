using DorriNix.Sdk;

namespace MivoVan.WebsocketClient;

/// <summary>
/// Holds the API key and the websocket base URL of the chosen mode, and gives each product's
/// versioned URL.
/// </summary>
public sealed class BriveroWebsocketClientFactory
{
    private readonly string _baseUrl;

    private BriveroWebsocketClientFactory(string apiKey, string baseUrl)
    {
        ApiKey = apiKey;
        _baseUrl = baseUrl;
    }

    public string ApiKey { get; }

    public static BriveroWebsocketClientFactory Create(string apiKey, Mode mode)
    {
        using var realtime = new BriveroRealtime();
        var baseUrl = mode == Mode.Speed ? realtime.RealtimeWsSpeedUrl() : realtime.RealtimeWsNormalUrl();
        return new BriveroWebsocketClientFactory(apiKey, baseUrl);
    }

    /// <summary>
    /// Versioned URL for a product ("stock" or "futopt"), at the version the options name for it;
    /// no options, or no version for the product, takes the latest.
    /// </summary>
    public string Url(string product, WebsocketVersionOptions? versions = null)
    {
        WebsocketBaseUrl.ValidateBaseUrl(_baseUrl);
        var resolved = WebsocketVersion.ResolveVersion(product, product == "stock" ? versions?.Stock : versions?.FutOpt);
        return WebsocketBaseUrl.WithVersion(_baseUrl, resolved);
    }
}
