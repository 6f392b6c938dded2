using DorriNix.Sdk;
using MivoVan.HttpClient.FutureOption;
using MivoVan.HttpClient.Stock;

namespace MivoVan.HttpClient;

/// <summary>
/// Builds the REST clients on one HttpClient that carries the API key. A null baseUrl takes the
/// realtime REST URL from the native core.
/// </summary>
public sealed class BriveroHttpClientFactory
{
    private BriveroHttpClientFactory(System.Net.Http.HttpClient client)
    {
        Historical = new Historical(client);
        CorporateActions = new CorporateActions(client);
        Ownership = new Ownership(client);
    }

    public Historical Historical { get; }
    public CorporateActions CorporateActions { get; }
    public Ownership Ownership { get; }

    public static BriveroHttpClientFactory Create(string apiKey, string? baseUrl)
    {
        if (baseUrl is null)
        {
            using var realtime = new BriveroRealtime();
            baseUrl = realtime.RealtimeRestUrl();
        }

        // The clients send relative paths, so the base must end with "/" to keep its own path.
        if (!baseUrl.EndsWith('/'))
        {
            baseUrl += "/";
        }

        var client = new System.Net.Http.HttpClient { BaseAddress = new Uri(baseUrl) };
        client.DefaultRequestHeaders.Add("X-API-KEY", apiKey);
        return new BriveroHttpClientFactory(client);
    }
}
