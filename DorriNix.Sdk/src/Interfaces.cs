/*
 * Declares the public contracts for the core session, stock trading and futures-and-options
 * trading. ISyralorCore covers login, logout, realtime connection details, callback registration
 * and event recovery. IStockFunctions and IFutOptFunctions take an Account first in almost every
 * call and return response wrappers. Their Make helpers build modify objects from an earlier order
 * result, and the single and batch modify calls then accept those objects.
 */
using System.Collections.Generic;

namespace DorriNix.Sdk {
    public interface ISyralorCore {
        /// <summary>
        /// The two Dma logins take no certificate path, unlike ApikeyLogin and Login.
        /// </summary>
        LoginResponse ApikeyDmaLogin(string personalId, string apiKey);
        /// <summary>
        /// certPass can be left out, and it then defaults to null.
        /// </summary>
        LoginResponse ApikeyLogin(string personalId, string apiKey, string certPath, string? certPass = default!);
        LoginResponse DmaLogin(string personalId, string password);
        string ExchangeRealtimeToken();
        SdkRef GetRef();
        void InnerRegisterCallback(Callback callback);
        LoginResponse Login(string personalId, string password, string certPath, string? certPass = default!);
        bool Logout();
        string RealtimeWsUrl(string mode);
        VecRecoverResponse RecoverEventData();
    }

    public interface IStockFunctions {
        /// <summary>
        /// Takes OrderResult items, the same type that CancelOrder accepts one at a time.
        /// </summary>
        VecOrderResponse BatchCancelOrder(Account account, List<OrderResult> orders);
        VecOrderResponse BatchModifyPrice(Account account, List<ModifyPrice> orders);
        VecOrderResponse BatchModifyQuantity(Account account, List<ModifyQuantity> orders);
        /// <summary>
        /// Takes a single BatchResult instead of an account-wide listing, which is what
        /// BatchOrderLists returns.
        /// </summary>
        VecOrderResponse BatchOrderDetail(Account account, BatchResult batch);
        BatchResponse BatchOrderLists(Account account);
        VecOrderResponse BatchPlaceOrder(Account account, List<Order> orders);
        StringResponse CancelConditionOrders(Account account, string guid);
        /// <summary>
        /// unblock is optional and nullable, and leaving it out passes null. ModifyPrice,
        /// ModifyQuantity and PlaceOrder treat it the same way.
        /// </summary>
        OrderResponse CancelOrder(Account account, OrderResult orderRes, bool? unblock = null);
        DayTradeStockInfoResponse DaytradeAndStockInfo(Account account, string stockNo);
        /// <summary>
        /// Both dates are nullable but have no defaults, so a caller must pass null explicitly to
        /// omit one.
        /// </summary>
        FilledResponse FilledHistory(Account account, string? startDate, string? endDate);
        VecConditionDetailResponse GetConditionDaytradeById(Account account, string guid);
        VecConditionDetailResponse GetConditionHistory(Account account, string startDate, string endDate, HistoryStatus? historyType = null);
        VecConditionDetailResponse GetConditionOrder(Account account, ConditionStatus? conditionStatus = null);
        VecConditionDetailResponse GetConditionOrderById(Account account, string guid);
        VecOrderResponse GetOrderResults(Account account);
        VecOrderResponse GetOrderResultsDetail(Account account);
        VecConditionDetailResponse GetTimeSliceOrder(Account account, string batchNo);
        VecConditionDetailResponse GetTrailHistory(Account account, string startDate, string endDate);
        VecConditionDetailResponse GetTrailOrder(Account account);
        /// <summary>
        /// Builds a ModifyPrice from an earlier OrderResult without needing an account. The result
        /// goes to ModifyPrice, or to BatchModifyPrice inside a list. Both price and priceType are
        /// nullable.
        /// </summary>
        ModifyPrice MakeModifyPriceObj(OrderResult order, string? price, PriceType? priceType);
        ModifyQuantity MakeModifyQuantityObj(OrderResult order, long quantity);
        MarginShortQuotaResponse MarginQuota(Account account, string stockNo);
        OrderResponse ModifyPrice(Account account, ModifyPrice modifyObj, bool? unblock = null);
        OrderResponse ModifyQuantity(Account account, ModifyQuantity modifyObj, bool? unblock = null);
        /// <summary>
        /// Multi variants take a List of Condition where Single variants take one Condition. Stop
        /// variants add stopConditions and an optional secondStopConditions. DayTrade variants
        /// replace the date range with endTime and add ConditionDayTrade and an optional
        /// fixSession.
        /// </summary>
        ConditionOrderResultResponse MultiCondition(Account account, string startDate, string endDate, StopSign stopSign, List<Condition> conditions, ConditionOrder order, TpslWrapper? childInfo = null);
        ConditionOrderResultResponse MultiConditionDayTrade(Account account, StopSign stopSign, string endTime, List<Condition> conditions, ConditionOrder order, ConditionDayTrade conditionDayTrade, TpslWrapper? childInfo = null, bool? fixSession = null);
        ConditionOrderResultResponse MultiConditionStop(Account account, string startDate, string endDate, StopSign stopSign, List<Condition> conditions, ConditionOrder order, List<Condition> stopConditions, List<Condition>? secondStopConditions = null, TpslWrapper? childInfo = null);
        /// <summary>
        /// endDate is nullable but must still be supplied. The FutOpt version requires both dates.
        /// </summary>
        VecOrderResponse OrderHistory(Account account, string startDate, string? endDate);
        OrderResponse PlaceOrder(Account account, Order order, bool? unblock = null);
        VecReserveStockItemResponse QueryReservedStocks(Account account);
        ReserveCashSummaryResponse QueryReserves(Account account);
        SymbolQuoteResponse QuerySymbolQuote(Account account, string symbol, MarketType? marketType = null);
        VecSymbolQuoteResponse QuerySymbolSnapshot(Account account, MarketType? marketType = null, List<StockType>? stockTypes = null);
        VecTransferInventoryItemResponse QueryTransferInventory(Account account);
        VecTransferRecordResponse QueryTransfers(Account account, string startDate, string endDate, string stockNo);
        ReserveCashRecordResponse ReserveCash(Account account, long amount);
        ReserveStockRecordResponse ReserveStock(Account account, string stockNo, long quantity);
        ConditionOrderResultResponse SingleCondition(Account account, string startDate, string endDate, StopSign stopSign, Condition condition, ConditionOrder order, TpslWrapper? childInfo = null);
        ConditionOrderResultResponse SingleConditionDayTrade(Account account, StopSign stopSign, string endTime, Condition condition, ConditionOrder order, ConditionDayTrade conditionDayTrade, TpslWrapper? childInfo = null, bool? fixSession = null);
        ConditionOrderResultResponse SingleConditionStop(Account account, string startDate, string endDate, StopSign stopSign, Condition condition, ConditionOrder order, List<Condition> stopConditions, List<Condition>? secondStopConditions = null, TpslWrapper? childInfo = null);
        /// <summary>
        /// Returns the same ConditionOrderResultResponse as the condition orders. GetTimeSliceOrder
        /// looks up split orders by batch number.
        /// </summary>
        ConditionOrderResultResponse TimeSliceOrder(Account account, string startDate, string endDate, StopSign stopSign, SplitDescription splitDescription, ConditionOrder order);
        ConditionOrderResultResponse TrailProfit(Account account, string startDate, string endDate, StopSign stopSign, TrailOrder trailOrder);
        TransferRecordResponse TransferStock(Account account, string targetBranchNo, string targetAccount, string stockNo, long quantity);
    }

    public interface IFutOptFunctions {
        /// <summary>
        /// The FutOpt batch calls mirror the stock ones with FutOpt types, and a size change is
        /// expressed as a lot count instead of a quantity.
        /// </summary>
        VecFutOptOrderResponse BatchCancelOrder(Account account, List<FutOptOrderResult> orders);
        VecFutOptOrderResponse BatchModifyLot(Account account, List<FutOptModifyLot> orders);
        VecFutOptOrderResponse BatchModifyPrice(Account account, List<FutOptModifyPrice> orders);
        VecFutOptOrderResponse BatchOrderDetail(Account account, BatchResult batch);
        BatchResponse BatchOrderLists(Account account);
        VecFutOptOrderResponse BatchPlaceOrder(Account account, List<FutOptOrder> orders);
        /// <summary>
        /// Condition-order calls take an optional FutOptConditionMarketType, while plain order
        /// queries such as GetOrderResults take FutOptMarketType.
        /// </summary>
        StringResponse CancelConditionOrders(Account account, string guid, FutOptConditionMarketType? marketType = null);
        FutOptOrderResponse CancelOrder(Account account, FutOptOrderResult orderRes, bool? unblock = null);
        /// <summary>
        /// Needs no account. strikePrice and callPut are nullable but have no defaults.
        /// </summary>
        string ConvertSymbol(string stockSymbol, string expiryDate, double? strikePrice, CallPut? callPut);
        /// <summary>
        /// marketType and startDate are required here, unlike the stock FilledHistory, where both
        /// dates may be null.
        /// </summary>
        VecFutOptFilledResponse FilledHistory(Account account, FutOptMarketType marketType, string startDate, string? endDate);
        VecConditionDetailResponse GetConditionHistory(Account account, string startDate, string endDate, FutOptConditionMarketType? marketType = null, HistoryStatus? historyType = null);
        VecConditionDetailResponse GetConditionOrder(Account account, FutOptConditionMarketType? marketType = null, ConditionStatus? conditionStatus = null);
        VecConditionDetailResponse GetConditionOrderById(Account account, string guid, FutOptConditionMarketType? marketType = null);
        VecFutOptOrderResponse GetOrderResults(Account account, FutOptMarketType? marketType = null);
        VecFutOptOrderResponse GetOrderResultsDetail(Account account, FutOptMarketType? marketType = null);
        VecConditionDetailResponse GetTimeSliceOrder(Account account, string batchNo, FutOptConditionMarketType? marketType = null);
        VecConditionDetailResponse GetTrailHistory(Account account, string startDate, string endDate, FutOptConditionMarketType? marketType = null);
        VecConditionDetailResponse GetTrailOrder(Account account, FutOptConditionMarketType? marketType = null);
        FutOptModifyLot MakeModifyLotObj(FutOptOrderResult order, long lot);
        /// <summary>
        /// Unlike the stock version, price is not nullable here.
        /// </summary>
        FutOptModifyPrice MakeModifyPriceObj(FutOptOrderResult order, string price, FutOptPriceType? priceType);
        FutOptOrderResponse ModifyLot(Account account, FutOptModifyLot modifyObj, bool? unblock = null);
        FutOptOrderResponse ModifyPrice(Account account, FutOptModifyPrice modifyObj, bool? unblock = null);
        ConditionOrderResultResponse MultiCondition(Account account, string startDate, string endDate, StopSign stopSign, List<Condition> conditions, FutOptConditionOrder order, FutOptTpslWrapper? childInfo = null);
        VecFutOptOrderResponse OrderHistory(Account account, string startDate, string endDate, FutOptMarketType? marketType = null);
        FutOptOrderResponse PlaceOrder(Account account, FutOptOrder order, bool? unblock = null);
        /// <summary>
        /// Takes the same FutOptOrder type as PlaceOrder, so one prepared order can be passed to
        /// either call.
        /// </summary>
        EstimateMarginResponse QueryEstimateMargin(Account account, FutOptOrder order);
        ConditionOrderResultResponse SingleCondition(Account account, string startDate, string endDate, StopSign stopSign, Condition condition, FutOptConditionOrder order, FutOptTpslWrapper? childInfo = null);
        ConditionOrderResultResponse TimeSliceOrder(Account account, string startDate, string endDate, StopSign stopSign, SplitDescription splitDescription, FutOptConditionOrder order);
        /// <summary>
        /// Takes a FutOptTrailOrder in place of the stock TrailOrder.
        /// </summary>
        ConditionOrderResultResponse TrailProfit(Account account, string startDate, string endDate, StopSign stopSign, FutOptTrailOrder trailOrder);
    }
}
