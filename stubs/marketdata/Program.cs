// A stand-in for the market-data REST server, for running and testing the SDK here: it answers the paths the MivoVan REST clients build, on loopback only.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json;

namespace MarketDataStub;

/// <summary>
/// Answers GET requests on http://127.0.0.1:{port}/ with JSON computed from the path and query:
/// the symbol and the query as received, plus one row per day of the requested date range.
/// </summary>
public sealed class MarketDataServer : IDisposable
{
    private static readonly string[] CorporateActions = { "capital-changes", "dividends", "listing-applicants" };
    private static readonly string[] Ownership = { "etf-holdings", "institutional-trades", "director-holdings", "tdcc-distribution" };
    private static readonly string[] Historical = { "daily", "candles" };

    private readonly HttpListener _listener = new();

    public MarketDataServer(int port)
    {
        BaseUrl = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(BaseUrl);
        _listener.Start();
        _ = Task.Run(Loop);
    }

    public string BaseUrl { get; }

    public void Dispose() => _listener.Close();

    private async Task Loop()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch (Exception e) when (e is HttpListenerException or ObjectDisposedException) { return; }
            _ = Task.Run(() => Handle(context));
        }
    }

    private static void Handle(HttpListenerContext context)
    {
        var (status, body) = Answer(context.Request);
        var bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(body));
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    private static (int, object) Answer(HttpListenerRequest request)
    {
        var segments = request.Url!.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
        var query = request.QueryString.AllKeys.Where(k => k is not null).ToDictionary(k => k!, k => request.QueryString[k]);
        string? symbol = null;
        string[] dateKeys;
        if (segments is ["v1.0", "futopt", "historical", var h, var s] && Historical.Contains(h))
        {
            symbol = s;
            dateKeys = h == "daily" ? new[] { "date", "date" } : new[] { "from", "to" };
        }
        else if (segments is ["v1.0", "stock", "corporate-actions", var c] && CorporateActions.Contains(c))
        {
            dateKeys = new[] { "start_date", "end_date" };
        }
        else if (segments is ["v1.0", "stock", "ownership", var o, var s2] && Ownership.Contains(o))
        {
            symbol = s2;
            dateKeys = new[] { "from", "to" };
        }
        else
        {
            return (404, new { error = $"no such path: {request.Url.AbsolutePath}" });
        }

        if (string.IsNullOrEmpty(request.Headers["X-API-KEY"]))
        {
            return (401, new { error = "missing X-API-KEY header" });
        }

        // Without a range the last five days up to today are listed.
        if (!TryDate(query, dateKeys[1], DateTime.UtcNow.Date, out var to) || !TryDate(query, dateKeys[0], to.AddDays(-4), out var from))
        {
            return (400, new { error = $"{dateKeys[0]} and {dateKeys[1]} must be yyyy-MM-dd" });
        }

        var seed = (symbol ?? segments[3]).Sum(ch => ch) % 500 + 50;
        var rows = new List<object>();
        for (var day = from; day <= to && rows.Count < 366; day = day.AddDays(1))
        {
            var price = Math.Round(seed + day.DayOfYear % 17 + day.Day / 10.0, 2);
            rows.Add(new { date = day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), open = price, high = Math.Round(price + 1, 2), low = Math.Round(price - 1, 2), close = Math.Round(price + 0.5, 2), volume = seed * 10 + day.Day });
        }

        if (string.Equals(query.GetValueOrDefault("sort"), "desc", StringComparison.OrdinalIgnoreCase))
        {
            rows.Reverse();
        }

        return (200, new { path = string.Join('/', segments), symbol, query, data = rows });
    }

    private static bool TryDate(Dictionary<string, string?> query, string key, DateTime fallback, out DateTime value)
    {
        value = fallback;
        var text = query.GetValueOrDefault(key);
        return text is null || DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        var port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 18080;
        using var server = new MarketDataServer(port);
        using var stop = new ManualResetEventSlim();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
        Console.WriteLine($"market-data stand-in listening on {server.BaseUrl} (Ctrl+C stops it)");
        stop.Wait();
    }
}
