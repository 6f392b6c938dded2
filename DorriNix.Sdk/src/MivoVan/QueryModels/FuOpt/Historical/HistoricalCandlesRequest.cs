/*
 * Collects optional filters for the futures/options historical candles query, and SetQuery turns
 * each filter that is set into a query pair. Unset filters are left out entirely. Dates are
 * formatted as yyyy-MM-dd using the invariant culture. The time frame is mapped to a short code,
 * and the fields flag set is expanded into a comma-separated list.
 */
using System;
using System.Globalization;
using System.Linq;

namespace MivoVan.QueryModels.FuOpt.Historical;

public sealed class HistoricalCandlesRequest : BaseRequest
{
    public HistoricalCandlesRequest() { }

    public HistoricalCandlesRequest(
        DateTime? from = null,
        DateTime? to = null,
        HistoricalTimeFrame? timeFrame = null,
        HistoricalFieldsType? fields = null,
        string contractMonth = null,
        HistoricalSortType? sort = null,
        TradeSession? session = null)
    {
        // The constructor keeps only the date part. Values assigned later through the setters keep
        // their time, but SetQuery formats only the date anyway.
        From = from?.Date;
        To = to?.Date;
        TimeFrame = timeFrame;
        Fields = fields;
        ContractMonth = contractMonth;
        Sort = sort;
        Session = session;
    }

    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
    public HistoricalTimeFrame? TimeFrame { get; init; }
    public HistoricalFieldsType? Fields { get; init; }
    public string ContractMonth { get; init; }
    public HistoricalSortType? Sort { get; init; }
    public TradeSession? Session { get; init; }

    protected override void SetQuery()
    {
        if (From.HasValue)
        {
            _keyValuePairs.Add("from", From.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (To.HasValue)
        {
            _keyValuePairs.Add("to", To.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (TimeFrame.HasValue)
        {
            // Maps each time frame to a short code, for example FiveMin to "5" and Week to "W".
            // Any enum value outside this list throws ArgumentOutOfRangeException when the query
            // is built, not when the property is set.
            _keyValuePairs.Add("timeframe", TimeFrame.Value switch
            {
                HistoricalTimeFrame.OneMin => "1",
                HistoricalTimeFrame.FiveMin => "5",
                HistoricalTimeFrame.TenMin => "10",
                HistoricalTimeFrame.FifteenMin => "15",
                HistoricalTimeFrame.ThirtyMin => "30",
                HistoricalTimeFrame.SixtyMin => "60",
                HistoricalTimeFrame.Day => "D",
                HistoricalTimeFrame.Week => "W",
                HistoricalTimeFrame.Month => "M",
                _ => throw new ArgumentOutOfRangeException(nameof(TimeFrame))
            });
        }

        if (Fields.HasValue)
        {
            // Lists every enum member whose flag is contained in Fields, except All, lowercased
            // and joined with commas. Members come out in the order Enum.GetValues returns them,
            // which is by their numeric value. So a combination of two flags yields "a,b" ordered
            // by value, not by how the caller combined them.
            var fieldString = string.Join(",",
                Enum.GetValues(typeof(HistoricalFieldsType))
                    .Cast<HistoricalFieldsType>()
                    .Where(value => Fields.Value.HasFlag(value) && value != HistoricalFieldsType.All)
                    .Select(e => e.ToString().ToLower())
            );
            _keyValuePairs.Add("fields", fieldString);
        }

        // An empty contract month is treated like null and is omitted.
        if (!string.IsNullOrEmpty(ContractMonth))
        {
            _keyValuePairs.Add("contractMonth", ContractMonth);
        }

        if (Sort.HasValue)
        {
            // Sort and session are sent as the enum member's name in lowercase.
            _keyValuePairs.Add("sort", Sort.Value.ToString().ToLowerInvariant());
        }

        if (Session.HasValue)
        {
            _keyValuePairs.Add("session", Session.Value.ToString().ToLowerInvariant());
        }
    }
}
