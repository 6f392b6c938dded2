/*
 * Wraps four ownership endpoints: ETF holdings, institutional trades, director holdings and TDCC
 * distribution. Each takes a symbol in the path. Every method defaults a null request, escapes the
 * symbol, and appends the query string the request builds from an empty base.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using MivoVan.QueryModels.Stock.Ownership;

namespace MivoVan.HttpClient.Stock;

/// <summary>
/// 籌碼分析 (ownership) REST v1.0
/// </summary>
public sealed class Ownership : BaseClient
{
    public Ownership(System.Net.Http.HttpClient client) : base(client)
    {
    }

    public Task<HttpResponseMessage> EtfHoldings(string symbol, EtfHoldingsRequest request = null)
    {
        request ??= new EtfHoldingsRequest();
        // Each endpoint has its own request type, but all four derive from OwnershipRequest and so
        // emit the same from, to and sort parameters.
        return _client.GetAsync($"v1.0/stock/ownership/etf-holdings/{Uri.EscapeDataString(symbol)}{request.ToQueryString(string.Empty)}");
    }

    public Task<HttpResponseMessage> InstitutionalTrades(string symbol, InstitutionalTradesRequest request = null)
    {
        request ??= new InstitutionalTradesRequest();
        // The escaped symbol is a path segment, and the query string follows it directly, giving
        // URLs like .../institutional-trades/{symbol}?...
        return _client.GetAsync($"v1.0/stock/ownership/institutional-trades/{Uri.EscapeDataString(symbol)}{request.ToQueryString(string.Empty)}");
    }

    public Task<HttpResponseMessage> DirectorHoldings(string symbol, DirectorHoldingsRequest request = null)
    {
        request ??= new DirectorHoldingsRequest();
        return _client.GetAsync($"v1.0/stock/ownership/director-holdings/{Uri.EscapeDataString(symbol)}{request.ToQueryString(string.Empty)}");
    }

    public Task<HttpResponseMessage> TdccDistribution(string symbol, TdccDistributionRequest request = null)
    {
        request ??= new TdccDistributionRequest();
        return _client.GetAsync($"v1.0/stock/ownership/tdcc-distribution/{Uri.EscapeDataString(symbol)}{request.ToQueryString(string.Empty)}");
    }
}
