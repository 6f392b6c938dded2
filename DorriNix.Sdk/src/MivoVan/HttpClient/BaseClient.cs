/*
 * Base for HTTP clients that share one HttpClient supplied by the caller.
 */
namespace MivoVan.HttpClient;

public abstract class BaseClient
{
    protected readonly System.Net.Http.HttpClient _client;

    protected BaseClient(System.Net.Http.HttpClient client)
    {
        _client = client;
    }
}
