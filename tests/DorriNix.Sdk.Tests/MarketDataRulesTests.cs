/*
 * Checks the URL and query-string rules without any server. Request objects turn their optional
 * fields into a query appended to a caller-given path. The websocket helpers resolve a version and
 * check base URLs by scheme and path.
 */
using MivoVan.QueryModels.FuOpt.Historical;
using MivoVan.QueryModels.Stock.Ownership;
using MivoVan.WebsocketClient;
using Xunit;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// Query strings of the REST requests and the websocket URL rules.
/// </summary>
public class MarketDataRulesTests
{
    [Fact]
    public void RequestsBuildTheirQueryStrings()
    {
        // Dates are written as yyyy-MM-dd with the time of day dropped, FiveMin as 5, and enum
        // values in lower case.
        var candles = new HistoricalCandlesRequest(from: new DateTime(2026, 12, 1, 13, 0, 0), timeFrame: HistoricalTimeFrame.FiveMin,
            sort: HistoricalSortType.Desc, session: TradeSession.AfterHours);
        Assert.Equal("v1.0/futopt/historical/candles/TXF?from=2026-12-01&timeframe=5&sort=desc&session=afterhours",
            candles.ToQueryString("v1.0/futopt/historical/candles/TXF"));

        Assert.Equal("?from=2026-12-01&to=2026-12-10", new EtfHoldingsRequest(new DateTime(2026, 12, 1), new DateTime(2026, 12, 10)).ToQueryString(string.Empty));
        // With no fields set, no question mark is added, so the given path comes back unchanged.
        Assert.Equal(string.Empty, new EtfHoldingsRequest().ToQueryString(string.Empty));
        Assert.Equal("v1.0/x", new HistoricalCandlesRequest().ToQueryString("v1.0/x"));
    }

    [Fact]
    public void WebsocketVersionsResolveAndBaseUrlsAreGuarded()
    {
        // A capitalised version string is refused for stock.
        Assert.Throws<ArgumentException>(() => WebsocketVersion.ResolveVersion("stock", "V1.0"));

        // Trailing slashes are trimmed before the version is appended, while a base that already
        // ends in a different version throws.
        Assert.Equal("wss://host/ws/v1.0", WebsocketBaseUrl.WithVersion("wss://host/ws//", "v1.0"));
        Assert.Throws<ArgumentException>(() => WebsocketBaseUrl.WithVersion("wss://host/ws/v1.0", "v1.1"));
        // ValidateBaseUrl returns quietly for this ws URL and throws for an http scheme or for the
        // path shown last.
        WebsocketBaseUrl.ValidateBaseUrl("ws://host/video");
        Assert.Throws<ArgumentException>(() => WebsocketBaseUrl.ValidateBaseUrl("http://host/ws"));
        Assert.Throws<ArgumentException>(() => WebsocketBaseUrl.ValidateBaseUrl("wss://host/v2/ws"));
    }
}
