namespace MivoVan.WebsocketClient;

/// <summary>
/// Picks the realtime websocket endpoint: Normal or Speed.
/// </summary>
public enum Mode
{
    Normal,
    Speed,
}
