/*
 * Checks the stock and futures/options accounting queries of SyralorSDK against figures worked out
 * from the fills each test makes. Each test starts a new Session, places orders through Sdk.Stock
 * or Sdk.FutOpt, and reads fill prices back from session.Events. It then compares the accounting
 * answers with quantities times those prices. Limit prices are picked either to stay open (100 to
 * buy, 9999 or 99999 to sell) or to fill, so open orders that hold back money or shares can be
 * told apart from filled ones.
 */
using DorriNix.Sdk;
using Xunit;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// Stock and futures/options accounting through SyralorSDK, derived from the fills each test makes.
/// Market orders fill at the symbol's current price, which every fill sets and positions are valued at; a
/// limit order that reaches it fills at its own price.
/// </summary>
public class AccountingTests
{
    /// <summary>
    /// A null price makes a market order and any other price a limit order. The order is always ROD
    /// and has no user tag, and type and market default to a cash order on the regular board.
    /// </summary>
    static Order Stock(BsAction side, string symbol, string? price, long quantity, OrderType type = OrderType.Cash, MarketType market = MarketType.Regular) =>
        new(side, symbol, price, quantity, market, price == null ? PriceType.Market : PriceType.Limit, TimeInForce.ROD, type, null);

    /// <summary>
    /// Builds a futures order of the given lots, market when price is null and limit otherwise,
    /// with order type Auto. The two null arguments after the symbol are left unset.
    /// </summary>
    static FutOptOrder Lots(BsAction side, string symbol, string? price, long lot) =>
        new(side, symbol, null, null, price, lot, FutOptMarketType.Future, price == null ? FutOptPriceType.Market : FutOptPriceType.Limit, TimeInForce.ROD, FutOptOrderType.Auto, null);

    /// <summary>
    /// Expected amounts are rounded half away from zero, so 1234.5 becomes 1235 rather than the
    /// 1234 that Math.Round gives by default. The assertions therefore need the SDK's money fields
    /// to round the same way.
    /// </summary>
    static long Money(double value) => (long)Math.Round(value, MidpointRounding.AwayFromZero);

    /// <summary>Buys 3000 shares and sells 1000 at market; returns the fill price.</summary>
    static double BuyThenSell(Session session, string symbol)
    {
        // Both orders are market orders, so the buy fills at the symbol's current price and the
        // sell fills at that same price. One returned price therefore serves both fills, leaving
        // 2000 shares held at it.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, symbol, null, 3000));
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Sell, symbol, null, 1000));
        return session.Events.Fills.Last().filledPrice;
    }

    [Fact]
    public void BankRemainIsTheStartLessBuysPlusSellsAndOpenBuysHoldBack()
    {
        var session = new Session();
        var start = session.Sdk.Accounting.BankRemain(session.Stock).data!.balance;

        var price = BuyThenSell(session, "2330");
        // The limit buy at 100 stays open, since the asserted balance counts only the two market
        // fills. It takes nothing from balance but holds back 100 x 1000 = 100,000 from
        // availableBalance.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, "2330", "100", 1000));

        var remain = session.Sdk.Accounting.BankRemain(session.Stock).data!;
        Assert.Equal(session.Stock.account, remain.account);
        // Balance falls by the net 2000 shares bought (3000 x price out, 1000 x price in), so at a
        // price of 300 it drops by 600,000.
        Assert.Equal(start - Money(2000 * price), remain.balance);
        Assert.Equal(remain.balance - 100_000, remain.availableBalance);
    }

    [Fact]
    public void InventoriesSplitBoardAndOddLotsAndOpenSellsHoldBack()
    {
        var session = new Session();
        var price = BuyThenSell(session, "2330");
        // The odd-lot market buy of 300 lands in the same inventory item, reported under odd
        // rather than in the board-lot quantities.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, "2330", null, 300, market: MarketType.IntradayOddLot));
        // The sell limited at 9999 stays open: it adds 500 to sellQty but nothing to
        // sellFilledQty, and holds 500 shares back from tradableQty.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Sell, "2330", "9999", 500));

        var item = Assert.Single(session.Sdk.Accounting.Inventories(session.Stock).data);
        Assert.Equal(("2330", OrderType.Cash), (item.stockNo, item.orderType));
        Assert.Equal((3000, 3000, (int)Money(3000 * price)), (item.buyQty, item.buyFilledQty, item.buyValue));
        // todayQty is 3000 bought less 1000 sold = 2000, and tradableQty is that less the 500 on
        // the open sell = 1500. sellQty 1500 counts both sells.
        Assert.Equal((1500, 1000, 2000, 1500), (item.sellQty, item.sellFilledQty, item.todayQty, item.tradableQty));
        Assert.Equal((300, 300, 300), (item.odd.buyFilledQty, item.odd.todayQty, item.odd.tradableQty));
    }

    [Fact]
    public void UnrealizedValuesHeldSharesAtTheCurrentPrice()
    {
        var session = new Session();
        var price = BuyThenSell(session, "2330");
        // The buy limited at 400 fills at its own 400 (asserted through last below) and makes 400
        // the current price the position is valued at.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, "2330", "400", 1000));
        var last = session.Events.Fills.Last().filledPrice;
        // This open sell changes no holding but cuts tradableQty from 3000 to 2500.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Sell, "2330", "9999", 500));

        var item = Assert.Single(session.Sdk.Accounting.UnrealizedGainsAndLoses(session.Stock).data!);
        // Cost is the share-weighted average of the holdings: at a first price of 300, (2000 x 300
        // + 1000 x 400) / 3000 = 333.33.
        var cost = (2000 * price + 1000 * last) / 3000;
        Assert.Equal(("2330", BsAction.Buy, 400.0), (item.stockNo, item.buySell, last));
        Assert.Equal(cost, item.costPrice, 6);
        Assert.Equal((3000L, 2500L), (item.todayQty, item.tradableQty));
        // Unrealized profit counts all 3000 held shares at the current 400 less cost. With the
        // figures above that is 3000 x 66.67 = 200,000, and unrealizedLoss stays 0.
        Assert.Equal(((int)Money(3000 * (last - cost)), 0), (item.unrealizedProfit, item.unrealizedLoss));
    }

    [Fact]
    public void RealizedMatchesSellsAgainstHeldBuys()
    {
        var session = new Session();
        var price = BuyThenSell(session, "2330");
        // A limit buy above the price fills at its own price, and the market sell after it at that price.
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, "2330", "400", 1000));
        session.Sdk.Stock.PlaceOrder(session.Stock, Stock(BsAction.Sell, "2330", null, 500));
        var sold = session.Events.Fills.Last().filledPrice;
        // The cost after the limit buy weights 2000 shares at the first price and 1000 shares at
        // 400.
        var cost = (2000 * price + 1000 * 400.0) / 3000;
        var profit = (int)Money(500 * (sold - cost));

        var realized = session.Sdk.Accounting.RealizedGainsAndLoses(session.Stock).data!;
        // There are two realized rows in fill order. The first sell of 1000 matches shares bought
        // at the same price and gains 0, and the second sell of 500 gains 500 x (sold - cost).
        Assert.Equal(new[] { (1000, 0), (500, profit) }, realized.Select(r => (r.filledQty, r.realizedProfit)));
        Assert.All(realized, r => Assert.Equal((BsAction.Sell, 0), (r.buySell, r.realizedLoss)));
        // The second row's filledPrice is the averaged cost, not the sale price, so these rows
        // report the matched cost. In the first row the two coincide.
        Assert.Equal((price, cost), (realized[0].filledPrice, realized[1].filledPrice));
        // Profit is positive only when the first price is below 400, because sold is the price set
        // by the 400 fill.
        Assert.True(profit > 0);

        var summary = Assert.Single(session.Sdk.Accounting.RealizedGainsAndLosesSummary(session.Stock).data!);
        // The summary adds both sells: 1000 + 500 = 1500 shares and 0 + profit.
        Assert.Equal(("2330", 1500, (long)profit), (summary.stockNo, summary.filledQty, summary.realizedProfitAndLoss));
        // Unlike the rows above, its average is taken over sale prices, weighted by shares.
        Assert.Equal((1000 * price + 500 * sold) / 1500, summary.filledAvgPrice, 6);
        Assert.Equal(session.Events.Fills[0].date, summary.startDate);
    }

    [Fact]
    public void SettlementSumsTheTradeDatesInTheRange()
    {
        var session = new Session();
        var price = BuyThenSell(session, "2330");

        // With the range "0d", the one trade date of the fills comes back as a single detail row.
        var data = session.Sdk.Accounting.QuerySettlement(session.Stock, "0d").data!;
        Assert.Equal(session.Stock.account, data.account.account);
        var day = Assert.Single(data.details!);
        Assert.Equal(session.Events.Fills[0].date, day.date);
        // CompareOrdinal orders these strings as dates only while both share one fixed-width
        // format. The settlement date must come after the trade date.
        Assert.True(string.CompareOrdinal(day.settlementDate, day.date) > 0);
        Assert.Equal((Money(3000 * price), Money(1000 * price)), (day.buyValue, day.sellValue));
        // Net settlement is sales less purchases, so a net buyer gets a negative total: at 300,
        // 300,000 - 900,000 = -600,000.
        Assert.Equal(day.sellValue - day.buyValue, day.totalSettlementAmount);

        // A range string that is not accepted comes back as a failed response with a message, not
        // as an exception.
        var bad = session.Sdk.Accounting.QuerySettlement(session.Stock, "last week");
        Assert.False(bad.isSuccess);
        Assert.NotNull(bad.message);
    }

    [Fact]
    public void MaintenanceCoversMarginAndShortPositionsOnly()
    {
        var session = new Session();
        var stock = session.Sdk.Stock;
        // The cash buy of 2330 is left out of maintenance. Only the margin buy and the short sale
        // appear, in placement order.
        stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, "2330", null, 1000));
        var margin = stock.PlaceOrder(session.Stock, Stock(BsAction.Buy, "2317", null, 2000, OrderType.Margin)).data!;
        var marginPrice = session.Events.Fills.Last().filledPrice;
        var shortSale = stock.PlaceOrder(session.Stock, Stock(BsAction.Sell, "2454", null, 1000, OrderType.Short)).data!;
        var shortPrice = session.Events.Fills.Last().filledPrice;

        var data = session.Sdk.Accounting.Maintenance(session.Stock).data;
        // marginValue and shortsellValue are each order's quantity times its fill price.
        Assert.Equal(Money(2000 * marginPrice), data.maintenanceSummary.marginValue);
        Assert.Equal(Money(1000 * shortPrice), data.maintenanceSummary.shortsellValue);
        Assert.Equal(new (string, OrderType?, long?)[] { (margin.orderNo!, OrderType.Margin, 2000), (shortSale.orderNo!, OrderType.Short, 1000) },
            data.maintenanceDetail.Select(d => (d.orderNo, d.orderType, d.quantity)));
        // Only the row of the matching kind carries the loan amount or the short-sale margin.
        Assert.NotNull(data.maintenanceDetail[0].marginLoanAmt);
        Assert.NotNull(data.maintenanceDetail[1].shortsellMargin);
    }

    [Fact]
    public void FutOptPositionsHoldTheNetLots()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        // Buying 3 and then selling 1 at market leaves 2 lots at price. The limit buy of 1 at 500
        // then fills at 500 (asserted through last), while the sell at 99999 stays open.
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Buy, "FUTA1", null, 3));
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Sell, "FUTA1", null, 1));
        var price = session.Events.FutOptFills.Last().filledPrice;
        var added = futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Buy, "FUTA1", "500", 1)).data!;
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Sell, "FUTA1", "99999", 1));
        var last = session.Events.FutOptFills.Last().filledPrice;
        // This is the average cost of the 3 lots: at a price of 480, (2 x 480 + 500) / 3 = 486.67.
        var cost = (2 * price + last) / 3;

        var single = Assert.Single(session.Sdk.FutOptAccounting.QuerySinglePosition(session.FutOpt).data!);
        // The position is reported under the last opening order's number, with all 3 lots as
        // origLots and 2 tradable, because the open sell holds one back.
        Assert.Equal((added.orderNo, BsAction.Buy, 3L, 2L, 500.0), (single.orderNo, single.buySell, single.origLots, single.tradableLot, last));
        Assert.Equal(cost, single.price!.Value, 6);
        Assert.Equal(last, double.Parse(single.marketPrice, System.Globalization.CultureInfo.InvariantCulture), 6);
        // Profit or loss is points times lots times 50 per point; with the figures above, (500 -
        // 486.67) x 3 x 50 = 2000.
        Assert.Equal((last - cost) * 3 * 50, single.profitOrLoss, 6);
        // This needs the first fill price to differ from 500, or cost would equal the current
        // price.
        Assert.NotEqual(0, single.profitOrLoss);

        var hybrid = Assert.Single(session.Sdk.FutOptAccounting.QueryHybridPosition(session.FutOpt).data!);
        // With no spreads, the hybrid view repeats the single position's symbol, lots and margin.
        Assert.Equal((single.symbol, single.origLots, single.tradableLot, single.initialMargin), (hybrid.symbol, hybrid.origLots, hybrid.tradableLot, hybrid.initialMargin));
        Assert.False(hybrid.isSpread);
        Assert.Empty(hybrid.spreads);
    }

    [Fact]
    public void MarginEquityAddsUpThePositionsAndTodaysLots()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Buy, "FUTA1", null, 3));
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Sell, "FUTA1", null, 1));
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Buy, "FUTB2", null, 2));

        var positions = session.Sdk.FutOptAccounting.QuerySinglePosition(session.FutOpt).data!;
        var equity = Assert.Single(session.Sdk.FutOptAccounting.QueryMarginEquity(session.FutOpt).data!);
        // buyLot sums both buys, 3 + 2 = 5, and sellLot counts the one sold lot even though that
        // sell offset a buy.
        Assert.Equal((5.0, 1.0), (equity.buyLot, equity.sellLot));
        // Initial margin is the sum of the initial margins of all positions.
        Assert.Equal(positions.Sum(p => p.initialMargin), equity.initialMargin, 6);
        Assert.Equal(equity.todayBalance, equity.todayEquity);
        // Excess margin is what todayEquity leaves after initialMargin.
        Assert.Equal(equity.todayEquity - equity.initialMargin, equity.excessMargin, 6);
    }

    [Fact]
    public void ClosePositionRecordsListClosingFillsInTheDateRange()
    {
        var session = new Session();
        var futopt = session.Sdk.FutOpt;
        futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Buy, "FUTA1", null, 3));
        // Selling 4 against 3 held lots closes all 3 and opens a short of 1. The record therefore
        // lists 3 lots, and one sell position remains.
        var closing = futopt.PlaceOrder(session.FutOpt, Lots(BsAction.Sell, "FUTA1", null, 4)).data!;
        var fill = session.Events.FutOptFills.Last();

        // The fill's own date bounds the range at both ends, so a one-day range finds the record.
        var record = Assert.Single(session.Sdk.FutOptAccounting.ClosePositionRecord(session.FutOpt, fill.date, fill.date).data);
        Assert.Equal((closing.orderNo, BsAction.Sell, fill.filledPrice, 3), (record.orderNo, record.buySell, record.price, record.origLots));
        // A range in another year finds nothing and answers an empty list, not a failure.
        Assert.Empty(session.Sdk.FutOptAccounting.ClosePositionRecord(session.FutOpt, "2000/01/01", "2000/12/31").data);
        var left = Assert.Single(session.Sdk.FutOptAccounting.QuerySinglePosition(session.FutOpt).data!);
        Assert.Equal((BsAction.Sell, 1L), (left.buySell, left.origLots));
    }

    [Fact]
    public void FutOptAccountingWithoutFillsAnswersEmptyLists()
    {
        var session = new Session();
        var accounting = session.Sdk.FutOptAccounting;

        Assert.Empty(accounting.QuerySinglePosition(session.FutOpt).data!);
        Assert.Empty(accounting.QueryHybridPosition(session.FutOpt).data!);
        Assert.Empty(accounting.QueryMarginEquity(session.FutOpt).data!);
        // Empty date strings still succeed, with no records, when nothing has filled.
        var records = accounting.ClosePositionRecord(session.FutOpt, "", "");
        Assert.True(records.isSuccess);
        Assert.Empty(records.data);
    }

    [Fact]
    public void AccountingAsksForAnAccountOfItsOwnKind()
    {
        var session = new Session();
        // Passing an account of the other kind throws AccountTypeException instead of returning a
        // failed response, and this holds in both directions.
        Assert.Throws<SyralorException.AccountTypeException>(() => session.Sdk.Accounting.Inventories(session.FutOpt));
        Assert.Throws<SyralorException.AccountTypeException>(() => session.Sdk.FutOptAccounting.QuerySinglePosition(session.Stock));
    }
}
