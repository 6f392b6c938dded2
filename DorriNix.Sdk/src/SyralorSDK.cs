using System;
using MivoVan.WebsocketClient;

namespace DorriNix.Sdk {
/// <summary>
/// The SDK's entry point. It owns the native core, registers the SDKCallback adapter with it, and
/// hands out the four function objects the core reports. Events reach the Callback given to
/// SetCallback.
/// </summary>
public class SyralorSDK {
    SyralorCore _core;
    Callback? _callback;
    MarketData? _marketData;

    public StockFunctions Stock { get; }
    public Accounting Accounting { get; }
    public FutOptFunctions FutOpt { get; }
    public FutOptAccounting FutOptAccounting { get; }

    /// <summary>
    /// The three values go to the core unchanged; null leaves the core's default.
    /// </summary>
    public SyralorSDK(ulong? pongInterval = null, ulong? missedCount = null, string? url = null) {
        _core = new SyralorCore(pongInterval, missedCount, url);
        _core.InnerRegisterCallback(new SDKCallback(this));
        var sdkRef = _core.GetRef();
        Stock = sdkRef.stock;
        Accounting = sdkRef.accounting;
        FutOpt = sdkRef.futopt;
        FutOptAccounting = sdkRef.futoptAccounting;
    }

    public LoginResponse Login(string personalId, string password, string certPath, string? certPass = null) {
        return _core.Login(personalId, password, certPath, certPass);
    }

    public LoginResponse ApikeyLogin(string personalId, string apiKey, string certPath, string? certPass = null) {
        return _core.ApikeyLogin(personalId, apiKey, certPath, certPass);
    }

    public LoginResponse DmaLogin(string personalId, string password) {
        return _core.DmaLogin(personalId, password);
    }

    public LoginResponse ApikeyDmaLogin(string personalId, string apiKey) {
        return _core.ApikeyDmaLogin(personalId, apiKey);
    }

    public bool Logout() {
        return _core.Logout();
    }

    public VecRecoverResponse RecoverEventData() {
        return _core.RecoverEventData();
    }

    /// <summary>
    /// Sets the user's Callback; every later order, fill and event notification goes to it.
    /// </summary>
    public void SetCallback(Callback callback) {
        _callback = callback;
    }

    /// <summary>
    /// Exchanges the login for a realtime token and builds MarketData from it for the given mode.
    /// </summary>
    public void InitRealtime(Mode mode = Mode.Normal) {
        _marketData = new MarketData(_core.ExchangeRealtimeToken(), mode);
    }

    /// <summary>
    /// The MarketData built by the last InitRealtime call, or null before it.
    /// </summary>
    public MarketData? MarketData {
        get { return _marketData; }
    }

    internal void OnOrder(string? err, OrderResult data) {
        _callback?.OnOrder(err, data);
    }

    internal void OnOrderChanged(string? err, OrderResult data) {
        _callback?.OnOrderChanged(err, data);
    }

    internal void OnFilled(string? err, FilledData data) {
        _callback?.OnFilled(err, data);
    }

    internal void OnFutoptOrder(string? err, FutOptOrderResult data) {
        _callback?.OnFutoptOrder(err, data);
    }

    internal void OnFutoptOrderChanged(string? err, FutOptOrderResult data) {
        _callback?.OnFutoptOrderChanged(err, data);
    }

    internal void OnFutoptFilled(string? err, FutOptFilledData data) {
        _callback?.OnFutoptFilled(err, data);
    }

    internal void OnEvent(string code, string data) {
        _callback?.OnEvent(code, data);
    }
}
}
