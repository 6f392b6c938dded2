/*
 * Enumerates the two trading sessions, regular and after-hours.
 */
namespace MivoVan.QueryModels.FuOpt.Historical;

public enum TradeSession
{
    Regular,
    AfterHours,
}
