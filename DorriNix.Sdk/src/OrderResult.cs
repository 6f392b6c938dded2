using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorriNix.Sdk;

/// <summary>
/// 委託回報
/// </summary>
/// <remarks>
/// 適用於證券下單、證券改價、證券改量、證券刪單、期貨/選擇權下單、期貨/選擇權改價、期貨/選擇權刪單
/// </remarks>
/// <param name="functionType">交易種類 0:新單 1:改價 2:改量 10:刪單 (若值為10且filledQty>0為減量 )</param>
/// <param name="date">委託日期 YYYYMMDD</param>
/// <param name="seqNo">委託書號</param>
/// <param name="branchNo">分行代碼</param>
/// <param name="account">帳號</param>
/// <param name="orderNo">委託單號</param>
/// <param name="assetType">商品類型：證券、期貨、選擇權</param>
/// <param name="market">市場別</param>
/// <param name="marketType">盤別</param>
/// <param name="stockNo">商品代號</param>
/// <param name="buySell">買賣別</param>
/// <param name="priceType">委託書價格類別</param>
/// <param name="price">委託價格</param>
/// <param name="quantity">委託數量</param>
/// <param name="timeInForce">委託條件</param>
/// <param name="orderType">委託類別</param>
/// <param name="isPreOrder">是否為預約單</param>
/// <param name="status">委託狀態</param>
/// <param name="afterPriceType">變更後價格類別</param>
/// <param name="afterPrice">變更後委託價格</param>
/// <param name="unit">委託單位數</param>
/// <param name="afterQty">變更後委託股數或心數</param>
/// <param name="filledQty">成交股數或口數|</param>
/// <param name="filledMoney">成交金額</param>
/// <param name="beforeQty">改量前數量|</param>
/// <param name="beforePrice">改量前價格（ portfolio 設定為隨機委託價時需要）</param>
/// <param name="userDef">自訂欄位</param>
/// <param name="lastTime">最後更新時間</param>
/// <param name="errorMessage">錯誤訊息，若值不為NULL表示委託失敗，其餘欄位為NULL|</param>
/// <param name="details">委託單號之成交明細</param>
public record OrderResult(
    int? functionType,
    string? date,
    string? seqNo,
    string? branchNo,
    string? account,
    string? orderNo,
    int? assetType,
    string? market,
    MarketType marketType,
    string? stockNo,
    BsAction? buySell,
    PriceType? priceType,
    double? price,
    long? quantity,
    TimeInForce? timeInForce,
    OrderType? orderType,
    bool isPreOrder,
    int? status,
    PriceType? afterPriceType,
    double? afterPrice,
    int? unit,
    int? afterQty,
    int? filledQty,
    long? filledMoney,
    int? beforeQty,
    double? beforePrice,
    string? userDef,
    string? lastTime,
    string? errorMessage,
    List<OrderDetail>? details
)
{
}
