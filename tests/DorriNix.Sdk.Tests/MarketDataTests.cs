/*
 * Runs the REST and websocket clients end to end. A local MarketDataServer answers each request
 * with JSON holding the path, symbol and query it saw, and the helpers compare that answer with
 * what the request object should have produced. MarketData is read only after Login and
 * InitRealtime, and the server must be listening before any REST call. The websocket test starts
 * no server, because it only builds URLs.
 */
using System.Net;
using System.Text.Json;
using MarketDataStub;
using MivoVan.HttpClient;
using MivoVan.QueryModels.FuOpt.Historical;
using MivoVan.QueryModels.Stock.CorporateActions;
using MivoVan.QueryModels.Stock.Ownership;
using MivoVan.WebsocketClient;
using Xunit;
using OwnershipSort = MivoVan.QueryModels.Stock.History.SortType;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// MarketData as a user gets it: InitRealtime after login, the REST clients against the market-data
/// stand-in, and the websocket URLs of each mode. The native core reads its URL settings with getenv,
/// which Environment.SetEnvironmentVariable does not reach, so the server listens on the core's
/// default port 18080; the tests of this class run one at a time and no other class uses that port.
/// </summary>
public class MarketDataTests
{
    /// <summary>
    /// Awaits the call and fails the test unless the status is 200, then parses the body and hands
    /// back its root element for the field checks.
    /// </summary>
    static async Task<JsonElement> Ok(Task<HttpResponseMessage> call)
    {
        var response = await call;
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>
    /// Path and symbol must match exactly, and the query is compared as a dictionary. Parameter
    /// order therefore does not matter, but a missing or extra key fails. Passing a null symbol
    /// asserts that the answer carries null.
    /// </summary>
    static void AssertBody(JsonElement body, string path, string? symbol, params (string, string)[] query)
    {
        Assert.Equal(path, body.GetProperty("path").GetString());
        Assert.Equal(symbol, body.GetProperty("symbol").GetString());
        Assert.Equal(query.ToDictionary(q => q.Item1, q => q.Item2),
            body.GetProperty("query").EnumerateObject().ToDictionary(p => p.Name, p => p.Value.GetString()!));
    }

    [Fact]
    public async Task RestClientsQueryTheRealtimeRestUrl()
    {
        using var server = new MarketDataServer(18080);
        var session = new Session();
        // InitRealtime after login creates MarketData, whose REST client is aimed at the URL the
        // core is configured with.
        session.Sdk.InitRealtime();
        var rest = session.Sdk.MarketData!.RestClient;
        var from = new DateTime(2026, 12, 1);
        var to = new DateTime(2026, 12, 5);

        // afterHours becomes afterhours=true, and a single date is sent as date rather than as a
        // from/to pair.
        AssertBody(await Ok(rest.Historical.Daily("TXF", new DailyRequest(from, afterHours: true))),
            "v1.0/futopt/historical/daily/TXF", "TXF", ("date", "2026-12-01"), ("afterhours", "true"));
        // The Day frame is sent as D, while FiveMin is sent as 5.
        AssertBody(await Ok(rest.Historical.Candles("MXF", new HistoricalCandlesRequest(from, to, HistoricalTimeFrame.Day, sort: HistoricalSortType.Desc))),
            "v1.0/futopt/historical/candles/MXF", "MXF", ("from", "2026-12-01"), ("to", "2026-12-05"), ("timeframe", "D"), ("sort", "desc"));

        // Corporate-action requests use start_date and end_date and carry no symbol, so the
        // answer's symbol is null. One request object serves all three endpoints.
        var actions = new CorporateActionsRequest { StartDate = from, EndDate = to, Sort = SortType.Asc };
        var actionQuery = new[] { ("start_date", "2026-12-01"), ("end_date", "2026-12-05"), ("sort", "asc") };
        AssertBody(await Ok(rest.CorporateActions.CapitalChanges(actions)), "v1.0/stock/corporate-actions/capital-changes", null, actionQuery);
        AssertBody(await Ok(rest.CorporateActions.Dividends(actions)), "v1.0/stock/corporate-actions/dividends", null, actionQuery);
        AssertBody(await Ok(rest.CorporateActions.ListingApplicants(actions)), "v1.0/stock/corporate-actions/listing-applicants", null, actionQuery);

        AssertBody(await Ok(rest.Ownership.EtfHoldings("0050", new EtfHoldingsRequest(from, to))),
            "v1.0/stock/ownership/etf-holdings/0050", "0050", ("from", "2026-12-01"), ("to", "2026-12-05"));
        // Only fields given to the constructor reach the query, and unset ones are left out
        // entirely.
        AssertBody(await Ok(rest.Ownership.InstitutionalTrades("2330", new InstitutionalTradesRequest(sort: OwnershipSort.Desc))),
            "v1.0/stock/ownership/institutional-trades/2330", "2330", ("sort", "desc"));
        AssertBody(await Ok(rest.Ownership.DirectorHoldings("2317", new DirectorHoldingsRequest(to: to))),
            "v1.0/stock/ownership/director-holdings/2317", "2317", ("to", "2026-12-05"));
        // A symbol containing a slash and a question mark comes back unchanged in both path and
        // symbol, with an empty query.
        AssertBody(await Ok(rest.Ownership.TdccDistribution("A/B?")),
            "v1.0/stock/ownership/tdcc-distribution/A/B?", "A/B?");
    }

    [Fact]
    public async Task RestCallWithoutKeyIsRefused()
    {
        using var server = new MarketDataServer(18080);
        // A client built by the factory with an empty key talks to the server directly, skipping
        // login and InitRealtime.
        var rest = BriveroHttpClientFactory.Create(string.Empty, server.BaseUrl);

        // The request argument is optional here. The missing key shows up as a 401 response rather
        // than as an exception from the client.
        var response = await rest.Ownership.EtfHoldings("0050");

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    [Fact]
    public void WebsocketUrlsFollowModeAndVersion()
    {
        var session = new Session();
        // Calling InitRealtime again on the same session switches mode, and each pass checks the
        // URLs of the mode just set.
        foreach (var (mode, path) in new[] { (Mode.Normal, "normal"), (Mode.Speed, "speed") })
        {
            session.Sdk.InitRealtime(mode);
            var ws = session.Sdk.MarketData!.WebSocketClient;

            Assert.Equal($"ws://127.0.0.1:18081/{path}/v1.0", ws.Url("stock"));
            // By default stock resolves to v1.0 and futopt to v1.1. An option for one market
            // leaves the other at its default, and asking for v1.1 on stock throws.
            Assert.Equal($"ws://127.0.0.1:18081/{path}/v1.1", ws.Url("futopt"));
            Assert.Equal($"ws://127.0.0.1:18081/{path}/v1.0", ws.Url("futopt", new WebsocketVersionOptions { FutOpt = "v1.0" }));
            Assert.Equal($"ws://127.0.0.1:18081/{path}/v1.1", ws.Url("futopt", new WebsocketVersionOptions { Stock = "v1.0" }));
            Assert.Throws<ArgumentException>(() => ws.Url("stock", new WebsocketVersionOptions { Stock = "v1.1" }));
        }
    }
}
