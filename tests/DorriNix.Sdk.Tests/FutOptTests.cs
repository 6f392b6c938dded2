/*
 * Drives the futures/options order functions of SyralorSDK end to end. Each test opens a new
 * Session and acts on session.FutOpt. It then checks the returned data, the callbacks gathered in
 * session.Events, and the lists the SDK reports afterwards. Order results and guids from one call
 * feed the next, so later steps depend on earlier ones in the same test. Repeated cancels check
 * that a second attempt fails.
 */
using DorriNix.Sdk;
using Xunit;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// The futures and options order, symbol, margin and conditional-order jobs, through SyralorSDK and
/// the native stand-in.
/// </summary>
public class FutOptTests
{
    /// <summary>
    /// A date range wide enough to include every order a test makes.
    /// </summary>
    const string From = "20000101", To = "29991231";

    /// <summary>
    /// Builds a limit buy with ROD, order type Auto and no user tag.
    /// </summary>
    static FutOptOrder Limit(string symbol, string price, long lot) =>
        new(BsAction.Buy, symbol, null, null, price, lot, FutOptMarketType.Future, FutOptPriceType.Limit, TimeInForce.ROD, FutOptOrderType.Auto, null);

    /// <summary>
    /// Builds a market order with IOC, order type New and user tag "mkt".
    /// </summary>
    static FutOptOrder Market(BsAction side, string symbol, long lot) =>
        new(side, symbol, null, null, null, lot, FutOptMarketType.Future, FutOptPriceType.Market, TimeInForce.IOC, FutOptOrderType.New, "mkt");

    static FutOptConditionOrder Conditional(string symbol, string price, long lot) =>
        new(BsAction.Buy, symbol, price, lot, FutOptConditionMarketType.Future, FutOptConditionPriceType.Limit, TimeInForce.ROD, FutOptConditionOrderType.New);

    [Fact]
    public void PlaceModifyCancelAndListOrders()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;

        var placed = futopt.PlaceOrder(session.FutOpt, Limit("FXA202612", "900", 5)).data!;
        Assert.Equal((5L, 900.0), (placed.lot, placed.price));
        // The price change is built from the placed result, and the repriced result then feeds the
        // lot change, so each step works on the latest order state.
        var repriced = futopt.ModifyPrice(session.FutOpt, futopt.MakeModifyPriceObj(placed, "890", null)).data!;
        Assert.Equal(890, repriced.afterPrice);
        var reduced = futopt.ModifyLot(session.FutOpt, futopt.MakeModifyLotObj(repriced, 2)).data!;
        Assert.Equal(2, reduced.afterLot);
        Assert.True(futopt.CancelOrder(session.FutOpt, reduced).isSuccess);
        // Cancelling an order that is already cancelled fails rather than succeeding twice.
        Assert.False(futopt.CancelOrder(session.FutOpt, reduced).isSuccess);

        Assert.Equal(placed.orderNo, Assert.Single(futopt.GetOrderResults(session.FutOpt, FutOptMarketType.Future).data).orderNo);
        Assert.Empty(futopt.GetOrderResults(session.FutOpt, FutOptMarketType.Option).data);
        // The one order carries four detail records: placement, price change, lot change and
        // cancel.
        Assert.Equal(4, Assert.Single(futopt.GetOrderResultsDetail(session.FutOpt).data).details!.Count);
        Assert.Single(futopt.OrderHistory(session.FutOpt, From, To).data);
        // A range that ends before the order's date leaves the order out.
        Assert.Empty(futopt.OrderHistory(session.FutOpt, "20000101", "20000102").data);
        Assert.Throws<SyralorException.AccountTypeException>(() => futopt.GetOrderResults(session.Stock));
    }

    [Fact]
    public void MarketOrderFillsAndEventsReachTheCallback()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        var limit = futopt.PlaceOrder(session.FutOpt, Limit("FXA202612", "900", 1)).data!;
        var market = futopt.PlaceOrder(session.FutOpt, Market(BsAction.Sell, "FXB202612", 3)).data!;
        futopt.CancelOrder(session.FutOpt, limit);

        // Order callbacks arrive in placement order, and the cancel of the limit order is the only
        // change event.
        Assert.Equal(new[] { limit.orderNo, market.orderNo }, session.Events.FutOptOrders.Select(o => o.orderNo));
        Assert.Equal(limit.orderNo, Assert.Single(session.Events.FutOptChanges).orderNo);
        var fill = Assert.Single(session.Events.FutOptFills);
        Assert.Equal((market.orderNo, "FXB202612", 3, BsAction.Sell), (fill.orderNo, fill.symbol, fill.filledLot, fill.buySell));
        // The market order reports 3 of 3 lots filled in its placement result, and the same fill
        // appears in the history; the limit order never fills.
        Assert.Equal(3, market.filledLot);
        Assert.Equal(fill, Assert.Single(futopt.FilledHistory(session.FutOpt, FutOptMarketType.Future, From, null).data));
        Assert.Empty(futopt.FilledHistory(session.FutOpt, FutOptMarketType.Option, From, null).data);
        // Futures/options activity raises no stock order callbacks.
        Assert.Empty(session.Events.Orders);
    }

    [Fact]
    public void BatchPlaceModifyCancelAndBatchLists()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        // The empty price on the second order fails only that item, which reports it through
        // errorMessage, while the first order is placed.
        var placed = futopt.BatchPlaceOrder(session.FutOpt, new List<FutOptOrder> { Limit("FXA202612", "900", 4), Limit("FXC202612", "", 1) }).data;
        Assert.Null(placed[0].errorMessage);
        Assert.NotNull(placed[1].errorMessage);

        var repriced = futopt.BatchModifyPrice(session.FutOpt, new List<FutOptModifyPrice> { futopt.MakeModifyPriceObj(placed[0], "890", null) }).data;
        Assert.Equal(890, Assert.Single(repriced).afterPrice);
        var reduced = futopt.BatchModifyLot(session.FutOpt, new List<FutOptModifyLot> { futopt.MakeModifyLotObj(placed[0], 1) }).data;
        Assert.Equal(1, Assert.Single(reduced).afterLot);
        var cancelled = futopt.BatchCancelOrder(session.FutOpt, new List<FutOptOrderResult> { placed[0] }).data;
        // Cancelling leaves 0 lots.
        Assert.Equal(0, Assert.Single(cancelled).afterLot);

        var batches = futopt.BatchOrderLists(session.FutOpt).data!;
        // Each batch call is listed once, so placing, repricing, changing lots and cancelling make
        // four batches.
        Assert.Equal(4, batches.Count);
        // The first listed batch is the placement, and its detail holds only the accepted order.
        Assert.Equal(new[] { placed[0].orderNo }, futopt.BatchOrderDetail(session.FutOpt, batches[0]).data.Select(o => o.orderNo));
    }

    [Fact]
    public void ConvertSymbolAndEstimateMargin()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        Assert.Equal("FXA202612", futopt.ConvertSymbol("FXA", "202612", null, null));
        // Options append C or P and the strike, and a fractional strike keeps its decimals.
        Assert.Equal("FXO202612C18000", futopt.ConvertSymbol("FXO", "202612", 18000, CallPut.Call));
        Assert.Equal("FXO202612P17500.5", futopt.ConvertSymbol("FXO", "202612", 17500.5, CallPut.Put));
        // A strike without a call/put side throws ContractException.
        Assert.Throws<SyralorException.ContractException>(() => futopt.ConvertSymbol("FXO", "202612", 18000, null));

        // A tenth of the contract value: 2 lots x 100 points x 50 per point.
        Assert.Equal(1000, futopt.QueryEstimateMargin(session.FutOpt, Limit("FXA202612", "100", 2)).data!.estimateMargin);
        // Zero lots gives a failed response.
        Assert.False(futopt.QueryEstimateMargin(session.FutOpt, Limit("FXA202612", "100", 0)).isSuccess);
    }

    [Fact]
    public void ConditionOrdersAreListedByGuidAndCancelled()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        var trigger = new Condition(TradingType.Future, "FXA202612", TriggerContent.LastPrice, "18100", Operator.GreaterThanOrEqual);
        var leg = new FutOptTpslOrder(TimeInForce.ROD, FutOptConditionPriceType.Limit, FutOptConditionOrderType.Close, "18300", "18290", null);
        // The stop-loss leg copies the take-profit leg but has a different target and no price.
        var tpsl = new FutOptTpslWrapper(StopSign.Full, leg, leg with { targetPrice = "17900", price = null }, null, null);

        var single = futopt.SingleCondition(session.FutOpt, From, To, StopSign.Full, trigger, Conditional("FXA202612", "18100", 2), tpsl).data!.guid!;
        var multi = futopt.MultiCondition(session.FutOpt, From, To, StopSign.Partial,
            new List<Condition> { trigger, trigger with { triggerValue = "18200" } }, Conditional("FXA202612", "18200", 1)).data!.guid!;
        // A start date after the end date fails.
        Assert.False(futopt.SingleCondition(session.FutOpt, To, From, StopSign.Full, trigger, Conditional("FXA202612", "18100", 2)).isSuccess);

        var byId = futopt.GetConditionOrderById(session.FutOpt, single).data;
        // The single condition order is listed as three records: the parent under its own guid,
        // and the two legs with that guid as parentGuid.
        Assert.Equal(new[] { single, single, single }, byId.Select(c => c.parentGuid ?? c.guid));
        // The stop-loss leg has no price and lists its target 17900, while the take-profit leg
        // lists its price 18290.
        Assert.Equal(new[] { "18100", "18290", "17900" }, byId.Select(c => c.price));
        Assert.Equal(new[] { BsAction.Buy, BsAction.Sell, BsAction.Sell }, byId.Select(c => c.buySell));
        // There are four waiting orders: the three records of the single condition plus the
        // multi-condition order.
        Assert.Equal(4, futopt.GetConditionOrder(session.FutOpt, FutOptConditionMarketType.Future, ConditionStatus.Waiting).data.Count);

        // Cancelling by the parent guid returns that guid and removes all three records. A second
        // cancel fails, and so does a lookup by an unknown guid.
        Assert.Equal(single, futopt.CancelConditionOrders(session.FutOpt, single).data);
        Assert.False(futopt.CancelConditionOrders(session.FutOpt, single).isSuccess);
        Assert.False(futopt.GetConditionOrderById(session.FutOpt, "no-such-guid").isSuccess);
        // A null market type lists all waiting orders, which is now only the multi-condition one.
        Assert.Equal(multi, Assert.Single(futopt.GetConditionOrder(session.FutOpt, null, ConditionStatus.Waiting).data).guid);
        var history = futopt.GetConditionHistory(session.FutOpt, From, To, null, HistoryStatus.Cancelled).data;
        // All three records of the cancelled single order appear in the history.
        Assert.Equal(3, history.Count);
        Assert.All(history, c => Assert.Equal("Cancelled", c.status));
    }

    [Fact]
    public void TrailAndTimeSliceOrdersAreListed()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        var trail = futopt.TrailProfit(session.FutOpt, From, To, StopSign.Full, new FutOptTrailOrder("FXA202612", "18000", Direction.Down, 5,
            BsAction.Sell, 2, FutOptConditionPriceType.Market, 1, TimeInForce.IOC, FutOptConditionOrderType.Close)).data!.guid!;
        // The trail order is listed with its base price and quantity.
        var listed = Assert.Single(futopt.GetTrailOrder(session.FutOpt).data);
        Assert.Equal((trail, "18000", 2L), (listed.guid, listed.price, listed.quantity));
        futopt.CancelConditionOrders(session.FutOpt, trail);
        // Cancelling moves it from the waiting list to the trail history.
        Assert.Equal(trail, Assert.Single(futopt.GetTrailHistory(session.FutOpt, From, To).data).guid);

        var slice = futopt.TimeSliceOrder(session.FutOpt, From, To, StopSign.Full,
            new SplitDescription(TimeSliceOrderType.FixedInterval, 30, 3, 8, "09:00:00", null), Conditional("FXA202612", "18000", 1)).data!.guid!;
        // The batch number taken from the parent's first record keys the lookup of its slices.
        var batchNo = futopt.GetConditionOrderById(session.FutOpt, slice).data[0].batchNo;
        var slices = futopt.GetTimeSliceOrder(session.FutOpt, batchNo).data;
        Assert.Equal(new long[] { 3, 3, 2 }, slices.Select(c => c.quantity));
        Assert.All(slices, c => Assert.Equal(slice, c.parentGuid));
    }
}
