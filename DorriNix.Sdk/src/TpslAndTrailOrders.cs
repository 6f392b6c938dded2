/*
 * Converts four order-related records to and from a big-endian byte stream: a quote response, a
 * take-profit/stop-loss leg, the wrapper that pairs two such legs, and a trailing order. Each
 * record has a converter class with three overrides. Read rebuilds the record by decoding fields
 * one after another, AllocationSize adds up the encoded size of each field, and Write encodes the
 * same fields in the same sequence. Nested and optional values are handed to other converters. For
 * example, TpslWrapper passes its tp and sl legs to an optional TpslOrder converter. The field
 * sequence is the wire layout, so all three methods of a class must list the fields identically.
 */
namespace DorriNix.Sdk;

#pragma warning disable 8625

/// <summary>
/// The FfiConverter which transforms the Records into bytes.
/// </summary>
internal class FfiConverterTypeSymbolQuoteResponse : FfiConverterRustBuffer<SymbolQuoteResponse>
{
    /// <summary>
    /// Single shared instance. The class has no instance fields, so one object can serve every
    /// call.
    /// </summary>
    public static FfiConverterTypeSymbolQuoteResponse INSTANCE = new FfiConverterTypeSymbolQuoteResponse();

    public override SymbolQuoteResponse Read(BigEndianStream stream)
    {
        // C# evaluates arguments left to right as written, even when they are named, so the stream
        // is consumed in the order flag, quote, then message. Reordering these lines changes the
        // expected layout.
        return new SymbolQuoteResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalTypeSymbolQuote.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the three field sizes using the same converters Write uses, so the total agrees with
    /// Write's output as long as each converter's size matches its own Write.
    /// </summary>
    public override int AllocationSize(SymbolQuoteResponse value)
    {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeSymbolQuote.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Must keep the order flag, data, message that Read expects. Writing message before data would
    /// make Read decode message bytes as the optional quote.
    /// </summary>
    public override void Write(SymbolQuoteResponse value, BigEndianStream stream)
    {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeSymbolQuote.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}

/// <summary>
/// 停損停利出場委託
/// </summary>
public record TpslOrder(
    /// <summary>
    /// 委託條件
    /// </summary>
    TimeInForce timeInForce,
    /// <summary>
    /// 價格條件，限價／市價
    /// </summary>
    ConditionPriceType priceType,
    /// <summary>
    /// 觸發時的委託類型
    /// </summary>
    ConditionOrderType orderType,
    /// <summary>
    /// 出場價格
    /// </summary>
    string targetPrice,
    /// <summary>
    /// 限價觸發後下限價單的價格
    /// </summary>
    string? price,
    /// <summary>
    /// 觸價單(tp/sl)細部條件設定，只有觸價單需要此參數
    /// </summary>
    TriggerContent? trigger
)
{
}

/// <summary>
/// The FfiConverter which transforms the Records into bytes.
/// </summary>
internal class FfiConverterTypeTPSLOrder : FfiConverterRustBuffer<TpslOrder>
{
    /// <summary>
    /// Shared, stateless instance, the same pattern as the quote response converter.
    /// </summary>
    public static FfiConverterTypeTPSLOrder INSTANCE = new FfiConverterTypeTPSLOrder();

    public override TpslOrder Read(BigEndianStream stream)
    {
        // Decodes six fields in declaration order. targetPrice is always read as a plain string,
        // while price and trigger go through optional converters and can come back as null.
        return new TpslOrder(
            timeInForce: FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            priceType: FfiConverterTypeConditionPriceType.INSTANCE.Read(stream),
            orderType: FfiConverterTypeConditionOrderType.INSTANCE.Read(stream),
            targetPrice: FfiConverterString.INSTANCE.Read(stream),
            price: FfiConverterOptionalString.INSTANCE.Read(stream),
            trigger: FfiConverterOptionalTypeTriggerContent.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(TpslOrder value)
    {
        // Each term pairs a field with the same converter Write applies to it. A field added to
        // the record needs a term here as well as lines in Read and Write.
        return
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterTypeConditionOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterString.INSTANCE.AllocationSize(value.targetPrice) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
            FfiConverterOptionalTypeTriggerContent.INSTANCE.AllocationSize(value.trigger);
    }

    public override void Write(TpslOrder value, BigEndianStream stream)
    {
        // Writes timeInForce first and trigger last, mirroring Read. Moving any of these six lines
        // without matching changes in Read breaks decoding.
        FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
        FfiConverterTypeConditionPriceType.INSTANCE.Write(value.priceType, stream);
        FfiConverterTypeConditionOrderType.INSTANCE.Write(value.orderType, stream);
        FfiConverterString.INSTANCE.Write(value.targetPrice, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
        FfiConverterOptionalTypeTriggerContent.INSTANCE.Write(value.trigger, stream);
    }
}

/// <summary>
/// 停損/停利出場主體
/// </summary>
public record TpslWrapper(
    /// <summary>
    /// 互斥委託設定
    /// </summary>
    StopSign stopSign,
    /// <summary>
    /// 停利單
    /// </summary>
    TpslOrder? tp,
    /// <summary>
    /// 停損單
    /// </summary>
    TpslOrder? sl,
    /// <summary>
    /// 委託效期為 ROD 時，需設定結束日，格式為 YYYY-MM-DD
    /// </summary>
    string? endDate,
    /// <summary>
    /// 是否為當沖單
    /// </summary>
    bool? intraday
)
{
}

/// <summary>
/// The FfiConverter which transforms the Records into bytes.
/// </summary>
internal class FfiConverterTypeTPSLWrapper : FfiConverterRustBuffer<TpslWrapper>
{
    public static FfiConverterTypeTPSLWrapper INSTANCE = new FfiConverterTypeTPSLWrapper();

    public override TpslWrapper Read(BigEndianStream stream)
    {
        // stopSign comes first, then tp before sl. Both legs use the same optional TpslOrder
        // converter, so only their position tells them apart. For example, with tp null and sl
        // set, the stream holds stopSign, the empty tp option, and then sl's encoded fields.
        return new TpslWrapper(
            stopSign: FfiConverterTypeStopSign.INSTANCE.Read(stream),
            tp: FfiConverterOptionalTypeTPSLOrder.INSTANCE.Read(stream),
            sl: FfiConverterOptionalTypeTPSLOrder.INSTANCE.Read(stream),
            endDate: FfiConverterOptionalString.INSTANCE.Read(stream),
            intraday: FfiConverterOptionalBoolean.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(TpslWrapper value)
    {
        // The sizes of the nested legs come from the optional TpslOrder converter, so they include
        // whatever that converter counts for each leg's six fields.
        return
            FfiConverterTypeStopSign.INSTANCE.AllocationSize(value.stopSign) +
            FfiConverterOptionalTypeTPSLOrder.INSTANCE.AllocationSize(value.tp) +
            FfiConverterOptionalTypeTPSLOrder.INSTANCE.AllocationSize(value.sl) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.endDate) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.intraday);
    }

    public override void Write(TpslWrapper value, BigEndianStream stream)
    {
        // tp and sl share one converter here, so swapping these two lines still compiles and runs.
        // However, it would silently exchange the take-profit and stop-loss legs after a round
        // trip.
        FfiConverterTypeStopSign.INSTANCE.Write(value.stopSign, stream);
        FfiConverterOptionalTypeTPSLOrder.INSTANCE.Write(value.tp, stream);
        FfiConverterOptionalTypeTPSLOrder.INSTANCE.Write(value.sl, stream);
        // endDate and intraday follow both legs. They must stay in this order to match the Read
        // call that builds the wrapper.
        FfiConverterOptionalString.INSTANCE.Write(value.endDate, stream);
        FfiConverterOptionalBoolean.INSTANCE.Write(value.intraday, stream);
    }
}

/// <summary>
/// 移動鎖利委託
/// </summary>
public record TrailOrder(
    /// <summary>
    /// 商品代碼
    /// </summary>
    string symbol,
    /// <summary>
    /// 目標委託價格
    /// </summary>
    string price,
    /// <summary>
    /// 移動鎖利方向
    /// </summary>
    Direction direction,
    /// <summary>
    /// 回撤百分比
    /// </summary>
    int percentage,
    /// <summary>
    /// 買賣別
    /// </summary>
    BsAction buySell,
    /// <summary>
    /// 下單數量，單位為股
    /// </summary>
    long quantity,
    /// <summary>
    /// 限價/市價
    /// </summary>
    ConditionPriceType priceType,
    /// <summary>
    /// 刻度放大設定
    /// </summary>
    int diff,
    /// <summary>
    /// 委託條件
    /// </summary>
    TimeInForce timeInForce,
    /// <summary>
    /// 觸發委託後的委託類別
    /// </summary>
    ConditionOrderType orderType
)
{
}

/// <summary>
/// The FfiConverter which transforms the Records into bytes.
/// </summary>
internal class FfiConverterTypeTrailOrder : FfiConverterRustBuffer<TrailOrder>
{
    /// <summary>
    /// Shared, stateless instance for trailing-order encoding.
    /// </summary>
    public static FfiConverterTypeTrailOrder INSTANCE = new FfiConverterTypeTrailOrder();

    public override TrailOrder Read(BigEndianStream stream)
    {
        // Ten fields, none of them optional. symbol and price are both strings, and percentage and
        // diff are both 32-bit ints. Swapping two same-typed reads would still decode without
        // error but would put values in the wrong fields.
        return new TrailOrder(
            symbol: FfiConverterString.INSTANCE.Read(stream),
            price: FfiConverterString.INSTANCE.Read(stream),
            direction: FfiConverterTypeDirection.INSTANCE.Read(stream),
            percentage: FfiConverterInt32.INSTANCE.Read(stream),
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            quantity: FfiConverterInt64.INSTANCE.Read(stream),
            priceType: FfiConverterTypeConditionPriceType.INSTANCE.Read(stream),
            diff: FfiConverterInt32.INSTANCE.Read(stream),
            timeInForce: FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            orderType: FfiConverterTypeConditionOrderType.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(TrailOrder value)
    {
        // quantity is sized by the 64-bit integer converter, matching its long type. percentage
        // and diff use the 32-bit converter.
        return
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterString.INSTANCE.AllocationSize(value.price) +
            FfiConverterTypeDirection.INSTANCE.AllocationSize(value.direction) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.percentage) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.quantity) +
            FfiConverterTypeConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.diff) +
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeConditionOrderType.INSTANCE.AllocationSize(value.orderType);
    }

    public override void Write(TrailOrder value, BigEndianStream stream)
    {
        // Field order mirrors Read exactly, from symbol through orderType. The enum-like fields
        // are written by their own converters between the plain values.
        FfiConverterString.INSTANCE.Write(value.symbol, stream);
        FfiConverterString.INSTANCE.Write(value.price, stream);
        FfiConverterTypeDirection.INSTANCE.Write(value.direction, stream);
        FfiConverterInt32.INSTANCE.Write(value.percentage, stream);
        FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
        // quantity is written with the Int64 converter. Changing the field's type needs the
        // matching change in Read and AllocationSize, or the following fields shift.
        FfiConverterInt64.INSTANCE.Write(value.quantity, stream);
        FfiConverterTypeConditionPriceType.INSTANCE.Write(value.priceType, stream);
        FfiConverterInt32.INSTANCE.Write(value.diff, stream);
        FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
        // orderType is the last field, so its bytes end the trailing order's encoding within the
        // stream.
        FfiConverterTypeConditionOrderType.INSTANCE.Write(value.orderType, stream);
    }
}
