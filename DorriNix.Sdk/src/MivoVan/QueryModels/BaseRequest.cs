using System.Collections.Generic;
using Microsoft.AspNetCore.WebUtilities;

namespace MivoVan.QueryModels;

public abstract class BaseRequest
{
    protected readonly Dictionary<string, string> _keyValuePairs = new();

    protected abstract void SetQuery();

    /// <summary>
    /// Appends the request's parameters to baseUrl. An empty base gives only the query ("?a=b"),
    /// and a request with no parameters gives the base unchanged.
    /// </summary>
    public string ToQueryString(string baseUrl)
    {
        _keyValuePairs.Clear();
        SetQuery();
        return QueryHelpers.AddQueryString(baseUrl, _keyValuePairs!);
    }
}
