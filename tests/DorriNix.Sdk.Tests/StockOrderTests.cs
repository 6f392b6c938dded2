/*
 * Covers login and logout and the life of plain stock orders: placing, repricing, reducing,
 * cancelling, batch placement and the callback events that follow. Order tests use a fresh
 * Session, while the login tests build a bare SDK to see what login itself returns or throws.
 * Orders are read back through result, history, fill and batch listings, so each check depends on
 * the calls made earlier in the same test.
 */
using DorriNix.Sdk;
using Xunit;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// Login and the stock order jobs, through SyralorSDK and the native stand-in.
/// </summary>
public class StockOrderTests
{
    static Order Limit(string symbol, string price, long quantity) =>
        new(BsAction.Buy, symbol, price, quantity, MarketType.Regular, PriceType.Limit, TimeInForce.ROD, OrderType.Cash, null);

    static Order Market(BsAction side, string symbol, long quantity) =>
        new(side, symbol, null, quantity, MarketType.Regular, PriceType.Market, TimeInForce.ROD, OrderType.Cash, "mkt");

    [Fact]
    public void LoginGivesAccountsOfThePersonAndLogoutEndsIt()
    {
        var sdk = new SyralorSDK();
        // This login passes no certificate password, unlike Session. Each returned account's name
        // equals the id passed in.
        var login = sdk.Login("B222333444", "secret", "cert.pfx");

        Assert.True(login.isSuccess);
        Assert.Equal(new[] { "stock", "futopt" }, login.data!.Select(a => a.accountType));
        Assert.All(login.data!, a => Assert.Equal("B222333444", a.name));
        // Once Logout succeeds, order calls throw NotLoginException instead of returning a failed
        // result.
        Assert.True(sdk.Logout());
        Assert.Throws<SyralorException.NotLoginException>(() => sdk.Stock.GetOrderResults(login.data![0]));
    }

    [Fact]
    public void EmptyPasswordOrIdIsALoginException()
    {
        var sdk = new SyralorSDK();
        // An empty password or an empty id throws LoginException rather than returning isSuccess
        // false.
        Assert.Throws<SyralorException.LoginException>(() => sdk.Login("B222333444", "", "cert.pfx"));
        Assert.Throws<SyralorException.LoginException>(() => sdk.DmaLogin("", "secret"));
    }

    [Fact]
    public void PlaceModifyCancelAndListOrders()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;

        // Below 2330's price, so the buy stays open; function codes as OrderResult documents them.
        var placed = stock.PlaceOrder(session.Stock, Limit("2330", "300", 3000)).data!;
        // Placing reports function type 0, a price change 1, a quantity change 2 and a cancel 10.
        Assert.Equal((0, 3000L, 300.0), (placed.functionType, placed.quantity, placed.price));

        // Switching to LimitDown keeps the old price in price and records the new type in
        // afterPriceType. The later reduction to 1000 is reported in afterQty.
        var repriced = stock.ModifyPrice(session.Stock, stock.MakeModifyPriceObj(placed, null, PriceType.LimitDown)).data!;
        Assert.Equal((1, PriceType.Limit, PriceType.LimitDown, 300.0), (repriced.functionType, repriced.priceType, repriced.afterPriceType, repriced.price));
        var reduced = stock.ModifyQuantity(session.Stock, stock.MakeModifyQuantityObj(repriced, 1000)).data!;
        Assert.Equal((2, 1000), (reduced.functionType, reduced.afterQty));

        var cancelled = stock.CancelOrder(session.Stock, reduced);
        Assert.Equal(10, cancelled.data!.functionType);
        // A second cancel of the same order fails.
        var again = stock.CancelOrder(session.Stock, reduced);
        Assert.False(again.isSuccess);

        // Modifications add no entries, so one order is listed, carrying the cancel's status, and
        // its detail holds at least three step records.
        var listed = Assert.Single(stock.GetOrderResults(session.Stock).data);
        Assert.Equal(placed.orderNo, listed.orderNo);
        Assert.Equal(cancelled.data!.status, listed.status);
        Assert.Equal(placed.orderNo, Assert.Single(stock.OrderHistory(session.Stock, "20000101", null).data).orderNo);
        Assert.True(Assert.Single(stock.GetOrderResultsDetail(session.Stock).data).details!.Count >= 3);
    }

    [Fact]
    public void MarketOrderFillsAndShowsInFilledHistory()
    {
        var session = new Session();
        var order = session.Sdk.Stock.PlaceOrder(session.Stock, Market(BsAction.Buy, "2317", 2000)).data!;

        // A market buy fills in full at once: there is one fill line with the order's number, and
        // the returned order already shows 2000 filled.
        var fill = Assert.Single(session.Sdk.Stock.FilledHistory(session.Stock, null, null).data!);
        Assert.Equal((order.orderNo, "2317", 2000, BsAction.Buy), (fill.orderNo, fill.stockNo, fill.filledQty, fill.buySell));
        Assert.Equal(2000, order.filledQty);
        Assert.Empty(session.Sdk.Stock.FilledHistory(session.Stock, "20000101", "20000102").data!);
    }

    [Fact]
    public void LimitOrdersThatReachThePriceFillAtTheirOwnPrice()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        var bought = stock.PlaceOrder(session.Stock, Limit("2330", "400", 1000)).data!;
        // The with expression copies the limit order and flips its side to sell. At 410 the sell
        // stays unfilled.
        var sell = stock.PlaceOrder(session.Stock, Limit("2330", "410", 1000) with { buySell = BsAction.Sell }).data!;
        Assert.Equal(0, sell.filledQty);

        stock.ModifyPrice(session.Stock, stock.MakeModifyPriceObj(sell, "395", null));
        var market = stock.PlaceOrder(session.Stock, Market(BsAction.Buy, "2330", 1000)).data!;

        // The expected fills are the buy at its own 400, the sell at 395 once repriced, and the
        // market buy at 395, so 395 ends as the last price.
        Assert.Equal(new[] { (bought.orderNo!, 400.0), (sell.orderNo!, 395.0), (market.orderNo!, 395.0) },
            session.Events.Fills.Select(f => (f.orderNo, f.filledPrice)));
        Assert.Equal(395.0, stock.QuerySymbolQuote(session.Stock, "2330").data.lastPrice);
    }

    [Fact]
    public void BatchPlaceAndBatchLists()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        var placed = stock.BatchPlaceOrder(session.Stock, new List<Order> { Limit("2330", "300", 1000), Limit("2454", "200", 2000) }).data;
        Assert.Equal(new[] { "2330", "2454" }, placed.Select(o => o.stockNo));

        // One batch call produces one batch, whose detail lists the orders in placement order.
        var batch = Assert.Single(stock.BatchOrderLists(session.Stock).data!);
        Assert.Equal(placed.Select(o => o.orderNo), stock.BatchOrderDetail(session.Stock, batch).data.Select(o => o.orderNo));

        // Batch cancel returns one result per order, each with a status different from the placed
        // one.
        var cancelled = stock.BatchCancelOrder(session.Stock, placed).data;
        Assert.Equal(2, cancelled.Count);
        Assert.All(cancelled, o => Assert.NotEqual(placed[0].status, o.status));
    }

    [Fact]
    public void CallbackReceivesOrderChangeAndFillEvents()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        var limit = stock.PlaceOrder(session.Stock, Limit("2330", "300", 1000)).data!;
        stock.PlaceOrder(session.Stock, Market(BsAction.Sell, "2330", 1000));
        stock.CancelOrder(session.Stock, limit);

        // The limit buy and market sell give two order events, the cancel gives one change for the
        // limit, and only the sell fills.
        Assert.Equal(2, session.Events.Orders.Count);
        Assert.Equal(limit.orderNo, Assert.Single(session.Events.Changes).orderNo);
        Assert.Equal(BsAction.Sell, Assert.Single(session.Events.Fills).buySell);
        // RecoverEventData then reports a recover count above zero for the stock account.
        Assert.Contains(session.Sdk.RecoverEventData().data, r => r.account == session.Stock.account && r.recoverCount > 0);
    }
}
