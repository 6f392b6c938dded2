/*
 * Holds the optional date and after-hours flag for the futures/options daily history query, and
 * adds each one as a query pair only when it is set.
 */
using System;
using System.Globalization;

namespace MivoVan.QueryModels.FuOpt.Historical;

public sealed class DailyRequest : BaseRequest
{
    public DailyRequest() { }

    public DailyRequest(DateTime? date = null, bool? afterHours = null)
    {
        Date = date?.Date;
        AfterHours = afterHours;
    }

    public DateTime? Date { get; set; }
    public bool? AfterHours { get; init; }

    protected override void SetQuery()
    {
        if (Date.HasValue)
        {
            _keyValuePairs.Add("date", Date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (AfterHours.HasValue)
        {
            // Written as lowercase true or false rather than the True and False that bool.ToString
            // returns.
            _keyValuePairs.Add("afterhours", AfterHours.Value ? "true" : "false");
        }
    }
}
