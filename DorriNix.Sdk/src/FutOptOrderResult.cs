namespace DorriNix.Sdk {
/// <summary>
/// Each parameter becomes an init-only property, and two results compare equal by value. The
/// details list, however, is compared by reference, so two results whose detail lists hold the same
/// entries are still unequal. Nullable fields may be null.
/// </summary>
public record FutOptOrderResult(int? functionType, string date, string seqNo, string branchNo, string account, string orderNo, int? assetType, string market, FutOptMarketType marketType, string symbol, int? unit, string currency, string expiryDate, double? strikePrice, CallPut? callPut, BsAction? buySell, string symbolLeg2, string expiryDateLeg2, double? strikePriceLeg2, CallPut? callPutLeg2, BsAction? buySellLeg2, FutOptPriceType? priceType, double? price, double? afterPrice, long? lot, int? afterLot, TimeInForce? timeInForce, FutOptOrderType? orderType, int? status, bool isPreOrder, FutOptPriceType? afterPriceType, int? filledLot, double? filledMoney, int? beforeLot, double? beforePrice, string userDef, string lastTime, string errorMessage, System.Collections.Generic.List<FutOptOrderDetail> details);


}
