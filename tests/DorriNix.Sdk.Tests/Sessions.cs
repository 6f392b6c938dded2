/*
 * Gives each test a freshly logged-in SDK whose callback is registered before Login, so the
 * recorder is in place before any order call the test makes. The callback only appends what it
 * receives to lists, in arrival order. Because each test builds its own Session, recorded lists
 * and SDK state are not shared between tests.
 */
using DorriNix.Sdk;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// A logged-in SDK over the native stand-in, as a user starts one, with a Callback that records
/// what it receives.
/// </summary>
public sealed class Session
{
    public SyralorSDK Sdk { get; } = new SyralorSDK();
    public RecordingCallback Events { get; } = new RecordingCallback();
    public Account Stock { get; }
    public Account FutOpt { get; }

    public Session(string personalId = "A123456789")
    {
        Sdk.SetCallback(Events);
        var login = Sdk.Login(personalId, "secret", "cert.pfx", "certpass");
        // Single throws unless login returns exactly one account of each type, so any other
        // account list fails every test at construction.
        Stock = login.data!.Single(a => a.accountType == "stock");
        FutOpt = login.data!.Single(a => a.accountType == "futopt");
    }
}

public sealed class RecordingCallback : Callback
{
    public List<string> Lines { get; } = new();
    public List<OrderResult> Orders { get; } = new();
    public List<OrderResult> Changes { get; } = new();
    public List<FilledData> Fills { get; } = new();
    public List<FutOptOrderResult> FutOptOrders { get; } = new();
    public List<FutOptOrderResult> FutOptChanges { get; } = new();
    public List<FutOptFilledData> FutOptFills { get; } = new();

    /// <summary>
    /// Error strings are dropped. Each list keeps data in arrival order, which the tests compare
    /// against directly.
    /// </summary>
    public void OnOrder(string? err, OrderResult data) => Orders.Add(data);
    public void OnOrderChanged(string? err, OrderResult data) => Changes.Add(data);
    public void OnFilled(string? err, FilledData data) => Fills.Add(data);
    public void OnFutoptOrder(string? err, FutOptOrderResult data) => FutOptOrders.Add(data);
    public void OnFutoptOrderChanged(string? err, FutOptOrderResult data) => FutOptChanges.Add(data);
    public void OnFutoptFilled(string? err, FutOptFilledData data) => FutOptFills.Add(data);
    public void OnEvent(string code, string data) => Lines.Add($"{code}:{data}");
}
