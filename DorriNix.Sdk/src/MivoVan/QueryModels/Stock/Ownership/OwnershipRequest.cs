/*
 * Shared base for the ownership query requests, holding an optional from/to date range and a sort
 * order. SetQuery emits these as from, to and sort query pairs, each only when it has a value. The
 * four sealed subclasses add nothing and only forward their constructor arguments. Each endpoint
 * therefore gets its own request type while the query shape stays identical.
 */
using System;
using System.Globalization;
using MivoVan.QueryModels.Stock.History;

namespace MivoVan.QueryModels.Stock.Ownership;

public abstract class OwnershipRequest : BaseRequest
{
    protected OwnershipRequest() { }

    protected OwnershipRequest(DateTime? from = null, DateTime? to = null, SortType? sort = null)
    {
        // Truncates to the date part. Dates assigned through the setters keep their time, which
        // the yyyy-MM-dd format drops anyway.
        From = from?.Date;
        To = to?.Date;
        Sort = sort;
    }

    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
    public SortType? Sort { get; set; }

    protected override void SetQuery()
    {
        if (From.HasValue)
        {
            // The invariant culture fixes the output as four-digit year, two-digit month and
            // two-digit day, whatever the current thread's culture is.
            _keyValuePairs.Add("from", From.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (To.HasValue)
        {
            _keyValuePairs.Add("to", To.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (Sort.HasValue)
        {
            // The sort value is the enum member's name, lowercased.
            _keyValuePairs.Add("sort", Sort.Value.ToString().ToLower());
        }
    }
}

/// <summary>
/// Director holdings query request
/// </summary>
public sealed class DirectorHoldingsRequest : OwnershipRequest
{
    /// <summary>
    /// With the parameterless constructor all three filters stay null, so SetQuery adds no query
    /// pairs.
    /// </summary>
    public DirectorHoldingsRequest() { }

    public DirectorHoldingsRequest(DateTime? from = null, DateTime? to = null, SortType? sort = null)
        : base(from, to, sort)
    {
    }
}

/// <summary>
/// Institutional trades query request
/// </summary>
public sealed class InstitutionalTradesRequest : OwnershipRequest
{
    public InstitutionalTradesRequest() { }

    public InstitutionalTradesRequest(DateTime? from = null, DateTime? to = null, SortType? sort = null)
        : base(from, to, sort)
    {
    }
}

/// <summary>
/// ETF 成分股 (ETF holdings) query request
/// </summary>
public sealed class EtfHoldingsRequest : OwnershipRequest
{
    public EtfHoldingsRequest() { }

    public EtfHoldingsRequest(DateTime? from = null, DateTime? to = null, SortType? sort = null)
        : base(from, to, sort)
    {
    }
}

/// <summary>
/// 股票持股分級 (TDCC distribution) query request
/// </summary>
public sealed class TdccDistributionRequest : OwnershipRequest
{
    public TdccDistributionRequest() { }

    public TdccDistributionRequest(DateTime? from = null, DateTime? to = null, SortType? sort = null)
        : base(from, to, sort)
    {
    }
}
