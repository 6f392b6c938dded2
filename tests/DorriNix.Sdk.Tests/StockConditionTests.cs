/*
 * Exercises the stock features beyond plain orders, each test on a fresh Session. It covers
 * conditional orders and their variants, trail and time-slice orders, quotes and snapshots derived
 * from the test's own orders, stock info and margin quota, cash and stock reserves, and transfers.
 * Small factories fix the market, time in force and order type, so each test states only side,
 * symbol, price and quantity. Tests create records first and then read them back through list,
 * by-id and history calls, so expected values come from earlier steps in the same test.
 */
using DorriNix.Sdk;
using Xunit;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// Stock conditional, trail and time-slice orders, quotes, stock info, margin quota, reserves and
/// transfers, through SyralorSDK and the native stand-in.
/// </summary>
public class StockConditionTests
{
    /// <summary>
    /// A date range wide enough to hold every record the tests create. A narrow early range is used
    /// elsewhere to get empty results.
    /// </summary>
    const string From = "20000101", To = "29991231";

    /// <summary>
    /// Every condition built here triggers when the last price is greater than or equal to the
    /// value.
    /// </summary>
    static Condition Above(string symbol, string value) =>
        new(TradingType.Stock, symbol, TriggerContent.LastPrice, value, Operator.GreaterThanOrEqual);

    static ConditionOrder Buy(string symbol, string price, long quantity) =>
        new(BsAction.Buy, symbol, price, quantity, ConditionMarketType.Regular, ConditionPriceType.Limit, TimeInForce.ROD, ConditionOrderType.Cash);

    /// <summary>
    /// Market orders carry a null price. The type parameter lets the margin test reuse this helper.
    /// </summary>
    static Order Market(string symbol, long quantity, OrderType type = OrderType.Cash) =>
        new(BsAction.Buy, symbol, null, quantity, MarketType.Regular, PriceType.Market, TimeInForce.ROD, type, null);

    static Order Limit(BsAction side, string symbol, string price, long quantity) =>
        new(side, symbol, price, quantity, MarketType.Regular, PriceType.Limit, TimeInForce.ROD, OrderType.Cash, null);

    [Fact]
    public void ConditionOrdersAreStoredListedCancelledAndKeptInHistory()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        var acct = session.Stock;
        // The four creation calls return guids in this order, and the waiting list is expected to
        // keep that order, with guid, symbol and quantity lining up position by position.
        var guids = new[] {
            stock.SingleCondition(acct, From, To, StopSign.Full, Above("2330", "600"), Buy("2330", "590", 1000)),
            stock.MultiCondition(acct, From, To, StopSign.Full, new() { Above("2330", "600"), Above("2317", "100") }, Buy("2317", "99", 2000)),
            stock.SingleConditionStop(acct, From, To, StopSign.Partial, Above("2454", "900"), Buy("2454", "890", 3000), new() { Above("2454", "800") }),
            stock.MultiConditionStop(acct, From, To, StopSign.Full, new() { Above("2303", "50") }, Buy("2303", "49", 4000), new() { Above("2303", "40") }, new() { Above("2303", "30") }),
        }.Select(r => r.data!.guid!).ToList();

        var waiting = stock.GetConditionOrder(acct, ConditionStatus.Waiting).data;
        Assert.Equal(guids, waiting.Select(d => d.guid));
        Assert.Equal(new[] { "2330", "2317", "2454", "2303" }, waiting.Select(d => d.symbol));
        Assert.Equal(new long[] { 1000, 2000, 3000, 4000 }, waiting.Select(d => d.quantity));
        // A by-id lookup returns a list with exactly one match, and status comes back as a string
        // rather than an enum.
        var byId = Assert.Single(stock.GetConditionOrderById(acct, guids[1]).data);
        Assert.Equal(("99", BsAction.Buy, "Waiting"), (byId.price, byId.buySell, byId.status));

        // Cancelling returns the guid as data, and that order moves from Waiting to Cancelled. The
        // unfiltered listing still includes it, hence counting by status to find the three left
        // waiting.
        var cancelled = stock.CancelConditionOrders(acct, guids[0]);
        Assert.True(cancelled.isSuccess);
        Assert.Equal(guids[0], cancelled.data);
        Assert.Equal(guids[0], Assert.Single(stock.GetConditionOrder(acct, ConditionStatus.Cancelled).data).guid);
        Assert.Equal(3, stock.GetConditionOrder(acct).data.Count(d => d.status == "Waiting"));
        // History filters by status: the cancelled order appears under Cancelled, nothing has
        // filled, and a range before any record yields an empty list rather than a failure.
        Assert.Equal(guids[0], Assert.Single(stock.GetConditionHistory(acct, From, To, HistoryStatus.Cancelled).data).guid);
        Assert.Empty(stock.GetConditionHistory(acct, From, To, HistoryStatus.Filled).data);
        Assert.Empty(stock.GetConditionHistory(acct, "20000101", "20000102").data);
    }

    [Fact]
    public void DayTradeConditionsAreListedById()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // One day-trade setting object is shared by both orders.
        var dayTrade = new ConditionDayTrade("1300", true, "610", ConditionPriceType.Limit);
        var single = stock.SingleConditionDayTrade(session.Stock, StopSign.Full, "1330", Above("2330", "600"), Buy("2330", "600", 1000), dayTrade).data!.guid!;
        var multi = stock.MultiConditionDayTrade(session.Stock, StopSign.Full, "1330", new() { Above("2317", "100") }, Buy("2317", "100", 2000), dayTrade, null, true).data!.guid!;

        // Both guids are found through the day-trade listing. A plain condition guid fails in this
        // listing, as the last failure test shows.
        var listed = Assert.Single(stock.GetConditionDaytradeById(session.Stock, multi).data);
        Assert.Equal((multi, "2317", 2000L), (listed.guid, listed.symbol, listed.quantity));
        Assert.Equal("2330", Assert.Single(stock.GetConditionDaytradeById(session.Stock, single).data).symbol);
    }

    [Fact]
    public void TimeSliceOrderIsListedInSlicesByItsBatch()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // The expected slices add up to 2500 in pieces of at most 1000, giving 1000, 1000 and 500.
        // The split's figures, not the order quantity of 9000, therefore decide the slices.
        var split = new SplitDescription(TimeSliceOrderType.FixedInterval, 30, 1000, 2500, "090000", null);
        var guid = stock.TimeSliceOrder(session.Stock, From, To, StopSign.Full, split, Buy("2330", "590", 9000)).data!.guid!;

        // The batch number is read from the parent condition order and then used to fetch the
        // slices, and every slice points back to the parent guid.
        var batch = Assert.Single(stock.GetConditionOrderById(session.Stock, guid).data).batchNo;
        var slices = stock.GetTimeSliceOrder(session.Stock, batch).data;
        Assert.Equal(new long[] { 1000, 1000, 500 }, slices.Select(d => d.quantity));
        Assert.All(slices, d => Assert.Equal((guid, batch, "2330"), (d.parentGuid, d.batchNo, d.symbol)));
    }

    [Fact]
    public void TrailOrderIsListedUntilCancelledThenInHistory()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        var trail = new TrailOrder("2330", "580", Direction.Down, 5, BsAction.Sell, 2000, ConditionPriceType.Market, 0, TimeInForce.ROD, ConditionOrderType.Cash);
        var guid = stock.TrailProfit(session.Stock, From, To, StopSign.Full, trail).data!.guid!;

        // An active trail order is listed here but has no history entry until it ends.
        var listed = Assert.Single(stock.GetTrailOrder(session.Stock).data);
        Assert.Equal((guid, "580", BsAction.Sell, 2000L), (listed.guid, listed.price, listed.buySell, listed.quantity));
        Assert.Empty(stock.GetTrailHistory(session.Stock, From, To).data);

        // Trail orders are cancelled through the same call as condition orders. Afterwards the
        // order leaves the active list and appears once in trail history as Cancelled.
        stock.CancelConditionOrders(session.Stock, guid);
        Assert.Empty(stock.GetTrailOrder(session.Stock).data);
        Assert.Equal("Cancelled", Assert.Single(stock.GetTrailHistory(session.Stock, From, To).data).status);
    }

    [Fact]
    public void QuoteAndSnapshotComeFromFillsAndOpenOrders()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // Three orders build the quotes. A market buy of 2000 in 2317 fills, a limit buy at 50 in
        // 2317 stays open as the bid, and a limit sell at 600 in 0050 stays open as the ask.
        stock.PlaceOrder(session.Stock, Market("2317", 2000));
        stock.PlaceOrder(session.Stock, Limit(BsAction.Buy, "2317", "50", 1000));
        stock.PlaceOrder(session.Stock, Limit(BsAction.Sell, "0050", "600", 3000));
        var fill = Assert.Single(stock.FilledHistory(session.Stock, null, null).data!);

        // Last price comes from the single fill, so the totals are 2000 shares in one trade. The
        // bid comes from the open buy, and no sell exists for 2317, so there is no ask.
        var quote = stock.QuerySymbolQuote(session.Stock, "2317").data;
        Assert.Equal((fill.filledPrice, 2000L, 1L), (quote.lastPrice, quote.totalVolume, quote.totalTransaction));
        Assert.Equal((50.0, 1000L), (quote.bidPrice, quote.bidVolume));
        Assert.Null(quote.askPrice);
        // A symbol with only an open sell has an ask but no last price, since nothing traded.
        var untraded = stock.QuerySymbolQuote(session.Stock, "0050").data;
        Assert.Equal((600.0, 3000L), (untraded.askPrice, untraded.askVolume));
        Assert.Null(untraded.lastPrice);

        // The snapshot lists only symbols that have orders, in the order they were placed. The ETF
        // filter leaves 0050 alone, and the odd-lot market has none.
        Assert.Equal(new[] { "2317", "0050" }, stock.QuerySymbolSnapshot(session.Stock).data!.Select(q => q.symbol));
        Assert.Equal("0050", Assert.Single(stock.QuerySymbolSnapshot(session.Stock, MarketType.Regular, new() { StockType.Etf }).data!).symbol);
        Assert.Empty(stock.QuerySymbolSnapshot(session.Stock, MarketType.OddLot).data!);
    }

    [Fact]
    public void StockInfoAndMarginQuotaFollowTheReferencePriceAndMarginFills()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // Stock info and the quote must agree on reference and limit prices for the same symbol,
        // whatever those values are.
        var info = stock.DaytradeAndStockInfo(session.Stock, "2330").data!;
        var quote = stock.QuerySymbolQuote(session.Stock, "2330").data;
        Assert.Equal(("2330", quote.referencePrice, quote.limitupPrice, quote.limitdownPrice), (info.stockNo, info.referencePrice, info.limitUpPrice, info.limitDownPrice));
        Assert.True(info.limitDownPrice < info.referencePrice && info.referencePrice < info.limitUpPrice);

        // A margin market buy of 3000 lowers only the margin tradable quota, by exactly 3000,
        // while the short-sell quota stays at its original value.
        stock.PlaceOrder(session.Stock, Market("2330", 3000, OrderType.Margin));
        var quota = stock.MarginQuota(session.Stock, "2330").data;
        Assert.Equal(quota.marginOrigQuota - 3000, quota.marginTradableQuota);
        Assert.Equal(quota.shortsellOrigQuota, quota.shortsellTradableQuota);
    }

    [Fact]
    public void ReservedCashIsSpentByBuysAndReservedStockIsListed()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        var record = stock.ReserveCash(session.Stock, 1_000_000).data!;
        Assert.Equal((session.Stock.account, 1_000_000L), (record.account, record.amount));
        stock.PlaceOrder(session.Stock, Market("2330", 1000));
        // Spent is 1000 times the fill price, rounded. A fill at 600 would give 600000 ordered and
        // 400000 returned out of the 1000000 reserved.
        var spent = (long)Math.Round(1000 * Assert.Single(stock.FilledHistory(session.Stock, null, null).data!).filledPrice);

        var reserves = stock.QueryReserves(session.Stock).data!;
        Assert.Equal((1_000_000L, spent, 1_000_000L - spent), (reserves.reservedAmount, reserves.orderedAmount, reserves.returnedAmount));

        // The 400 shares reserved come from the 1000 just bought, and the reserve list then holds
        // a single entry.
        var reserved = stock.ReserveStock(session.Stock, "2330", 400).data!;
        Assert.Equal(("2330", 400L), (reserved.stockNo, reserved.reservedShare));
        var item = Assert.Single(stock.QueryReservedStocks(session.Stock).data);
        Assert.Equal(("2330", 400L), (item.stockNo, item.reservedShare));
    }

    [Fact]
    public void TransfersLeaveTheInventoryAndAreListed()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        stock.PlaceOrder(session.Stock, Market("2330", 3000));
        // Buying 3000 shares puts one line in the transfer inventory, and moving 1000 of them
        // leaves 2000 available.
        Assert.Equal(3000, Assert.Single(stock.QueryTransferInventory(session.Stock).data!).availableShare);

        var moved = stock.TransferStock(session.Stock, "1002", "7654321", "2330", 1000).data;
        Assert.Equal(("1002", "7654321", 1000L), (moved.targetBranchNo, moved.targetAccount, moved.quantity));
        Assert.Equal(2000, Assert.Single(stock.QueryTransferInventory(session.Stock).data!).availableShare);
        // Transfers are filtered by symbol and date range, and the seqNo returned by TransferStock
        // identifies the listed record. An empty symbol with an early range still gives an empty
        // list.
        Assert.Equal(moved.seqNo, Assert.Single(stock.QueryTransfers(session.Stock, From, To, "2330").data!).seqNo);
        Assert.Empty(stock.QueryTransfers(session.Stock, From, To, "2317").data!);
        Assert.Empty(stock.QueryTransfers(session.Stock, "20000101", "20000102", "").data!);
    }

    [Fact]
    public void UnknownOrFinishedGuidsAndBatchesAnswerIsSuccessFalse()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // A live guid is needed to show that a valid condition guid still fails in the day-trade
        // listing and that cancelling twice fails the second time.
        var guid = stock.SingleCondition(session.Stock, From, To, StopSign.Full, Above("2330", "600"), Buy("2330", "590", 1000)).data!.guid!;

        // Unknown ids come back as isSuccess false with a non-empty message rather than as
        // exceptions.
        var unknown = stock.CancelConditionOrders(session.Stock, "no-such-guid");
        Assert.False(unknown.isSuccess);
        Assert.False(string.IsNullOrEmpty(unknown.message));
        Assert.False(stock.GetConditionOrderById(session.Stock, "no-such-guid").isSuccess);
        Assert.False(stock.GetConditionDaytradeById(session.Stock, guid).isSuccess);
        Assert.False(stock.GetTimeSliceOrder(session.Stock, "no-such-batch").isSuccess);
        Assert.True(stock.CancelConditionOrders(session.Stock, guid).isSuccess);
        Assert.False(stock.CancelConditionOrders(session.Stock, guid).isSuccess);
    }

    [Fact]
    public void ReservingOrTransferringMoreThanTheInventoryIsRefused()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // Buying 1000 and reserving 600 leaves 400 free. A further reserve of 500 and a transfer
        // of 500 both fail, and a symbol never bought fails even for one share. Transferring
        // exactly 400 empties the inventory, so reserved shares are not counted as transferable.
        stock.PlaceOrder(session.Stock, Market("2330", 1000));
        Assert.True(stock.ReserveStock(session.Stock, "2330", 600).isSuccess);

        var reserve = stock.ReserveStock(session.Stock, "2330", 500);
        Assert.False(reserve.isSuccess);
        Assert.NotNull(reserve.message);
        Assert.False(stock.TransferStock(session.Stock, "1002", "7654321", "2330", 500).isSuccess);
        Assert.False(stock.ReserveStock(session.Stock, "2317", 1).isSuccess);
        Assert.True(stock.TransferStock(session.Stock, "1002", "7654321", "2330", 400).isSuccess);
        Assert.Empty(stock.QueryTransferInventory(session.Stock).data!);
    }
}
