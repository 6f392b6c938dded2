/*
 * Holds an optional start date, end date and sort for corporate-action queries, emitted only when
 * set. Unlike the other requests here, the date keys are start_date and end_date, with
 * underscores.
 */
using System;
using System.Globalization;
using MivoVan.QueryModels.Stock.History;

namespace MivoVan.QueryModels.Stock.CorporateActions;

public class CorporateActionsRequest : BaseRequest
{
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public SortType? Sort { get; set; }

    protected override void SetQuery()
    {
        if (StartDate.HasValue)
        {
            _keyValuePairs.Add("start_date", StartDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (EndDate.HasValue)
        {
            _keyValuePairs.Add("end_date", EndDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        }

        if (Sort.HasValue)
        {
            // The sort value is the enum member's name, lowercased.
            _keyValuePairs.Add("sort", Sort.Value.ToString().ToLower());
        }
    }
}
