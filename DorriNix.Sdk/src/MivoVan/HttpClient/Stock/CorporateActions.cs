/*
 * Issues GET requests for three corporate-action lists: capital changes, dividends and listing
 * applicants. All three share the CorporateActionsRequest shape for an optional date range and
 * sort. ToQueryString is called with string.Empty, and its result is appended straight after the
 * fixed path.
 */
using System.Net.Http;
using System.Threading.Tasks;
using MivoVan.QueryModels.Stock.CorporateActions;

namespace MivoVan.HttpClient.Stock;

public sealed class CorporateActions : BaseClient
{
    public CorporateActions(System.Net.Http.HttpClient client) : base(client)
    {
    }

    public Task<HttpResponseMessage> CapitalChanges(CorporateActionsRequest request = null)
    {
        // A null request is replaced with an empty one, so ToQueryString is always called on an
        // object and no filters are sent.
        request ??= new CorporateActionsRequest();
        return _client.GetAsync($"v1.0/stock/corporate-actions/capital-changes{request.ToQueryString(string.Empty)}");
    }

    public Task<HttpResponseMessage> Dividends(CorporateActionsRequest request = null)
    {
        request ??= new CorporateActionsRequest();
        return _client.GetAsync($"v1.0/stock/corporate-actions/dividends{request.ToQueryString(string.Empty)}");
    }

    public Task<HttpResponseMessage> ListingApplicants(CorporateActionsRequest request = null)
    {
        request ??= new CorporateActionsRequest();
        return _client.GetAsync($"v1.0/stock/corporate-actions/listing-applicants{request.ToQueryString(string.Empty)}");
    }
}
