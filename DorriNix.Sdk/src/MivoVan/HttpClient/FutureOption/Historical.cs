/*
 * Builds GET requests for futures and options historical data through the shared HttpClient. Each
 * method escapes the symbol or product into the path and uses a default request when none is
 * given. The request then appends its own query string to the URL.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MivoVan.QueryModels.FuOpt.Historical;

namespace MivoVan.HttpClient.FutureOption;

public sealed class Historical : BaseClient
{
    public Historical(System.Net.Http.HttpClient client) : base(client)
    {
    }

    public Task<HttpResponseMessage> Daily(string symbol, DailyRequest request = null)
    {
        request ??= new DailyRequest();
        // Uri.EscapeDataString stops characters such as '/' or '?' in the symbol from changing the
        // path or starting the query.
        var url = $"v1.0/futopt/historical/daily/{Uri.EscapeDataString(symbol)}";
        url = request.ToQueryString(url);
        return _client.GetAsync(url);
    }

    public Task<HttpResponseMessage> Candles(string product, HistoricalCandlesRequest request = null)
    {
        request ??= new HistoricalCandlesRequest();
        var url = $"v1.0/futopt/historical/candles/{Uri.EscapeDataString(product)}";
        url = request.ToQueryString(url);
        return _client.GetAsync(url);
    }
}
