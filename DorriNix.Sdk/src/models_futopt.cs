/*
 * Defines three futures/options records (an order, an order's detail and an order response), each
 * with a converter that moves it to and from a BigEndianStream by handing every field to that
 * field's own converter. Within each converter, Read, AllocationSize and Write visit the fields in
 * the same fixed order, so the byte layout is the fields' encodings placed back to back in
 * declaration order. AllocationSize gives the byte count that Write produces for the same value,
 * so a buffer can be sized before writing. The response converter nests the order-result converter
 * for its data field.
 */
using System.Buffers;
using System.Buffers.Binary;

namespace DorriNix.Sdk {
    /// <summary>
    /// A futures/options order; buySell2 and symbol2 are set only for the second leg of a spread.
    /// </summary>
    public record FutOptOrder(
        BsAction buySell,
        string symbol,
        BsAction? buySell2,
        string? symbol2,
        string? price,
        long lot,
        FutOptMarketType marketType,
        FutOptPriceType priceType,
        TimeInForce timeInForce,
        FutOptOrderType orderType,
        string? userDef
    );

    /// <summary>
    /// Converts FutOptOrder as eleven field encodings placed back to back with no separators of its
    /// own, so the reader and the writer must agree on the field order exactly.
    /// </summary>
    internal class FfiConverterTypeFutOptOrder: FfiConverterRustBuffer<FutOptOrder>
{
    public override FutOptOrder Read(BigEndianStream stream)
{
    // C# evaluates constructor arguments left to right, so each Read takes the next field from the
    // stream in the record's positional order. Reordering these lines would shift every field that
    // follows.
    return new FutOptOrder(
    FfiConverterTypeBSAction.INSTANCE.Read(stream),
    FfiConverterString.INSTANCE.Read(stream),
    FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
    FfiConverterOptionalString.INSTANCE.Read(stream),
    FfiConverterOptionalString.INSTANCE.Read(stream),
    FfiConverterInt64.INSTANCE.Read(stream),
    FfiConverterTypeFutOptMarketType.INSTANCE.Read(stream),
    FfiConverterTypeFutOptPriceType.INSTANCE.Read(stream),
    FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
    FfiConverterTypeFutOptOrderType.INSTANCE.Read(stream),
    FfiConverterOptionalString.INSTANCE.Read(stream)
    );
}

    public override int AllocationSize(FutOptOrder value)
{
        // Sums the per-field sizes. It must name the same converters as Write, or a buffer sized
        // from it would not match what Write emits.
        return 
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySell2) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.symbol2) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.lot) +
            FfiConverterTypeFutOptMarketType.INSTANCE.AllocationSize(value.marketType) +
            FfiConverterTypeFutOptPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef);
    }

    public override void Write(FutOptOrder value, BigEndianStream stream)
{
    // Write order mirrors Read, from buySell first to userDef last. A new field must be inserted
    // at the same position in Read, AllocationSize and Write.
    FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
    FfiConverterString.INSTANCE.Write(value.symbol, stream);
    // buySell2, symbol2, price and userDef go through optional converters, so null is an accepted
    // value for them. symbol uses the non-optional string converter.
    FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySell2, stream);
    FfiConverterOptionalString.INSTANCE.Write(value.symbol2, stream);
    FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
    FfiConverterInt64.INSTANCE.Write(value.lot, stream);
    FfiConverterTypeFutOptMarketType.INSTANCE.Write(value.marketType, stream);
    FfiConverterTypeFutOptPriceType.INSTANCE.Write(value.priceType, stream);
    FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
    FfiConverterTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
    FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
}
    /// <summary>
    /// The converter holds no fields, so this one shared instance serves every call.
    /// </summary>
    public static FfiConverterTypeFutOptOrder INSTANCE = new FfiConverterTypeFutOptOrder();
}

    /// <summary>
    /// modifiedTime is the only non-nullable field. Every other field may be absent.
    /// </summary>
    public record FutOptOrderDetail(
        int? functionType,
        string modifiedTime,
        long? beforeLot,
        long? afterLot,
        double? beforePrice,
        double? afterPrice,
        double? filledMoney,
        string? errorMessage,
        int? status,
        string? errMsg
    );

    /// <summary>
    /// Converts FutOptOrderDetail in declaration order across ten fields. modifiedTime is read with
    /// the non-optional string converter, between two optional Int32 and Int64 fields.
    /// </summary>
    internal class FfiConverterTypeFutOptOrderDetail: FfiConverterRustBuffer<FutOptOrderDetail>
{
    public override FutOptOrderDetail Read(BigEndianStream stream)
{
    // The arguments are read left to right. errorMessage (eighth) and errMsg (tenth) are both
    // optional strings, so swapping their positions would silently exchange their values rather
    // than fail.
    return new FutOptOrderDetail(
    FfiConverterOptionalInt32.INSTANCE.Read(stream),
    FfiConverterString.INSTANCE.Read(stream),
    FfiConverterOptionalInt64.INSTANCE.Read(stream),
    FfiConverterOptionalInt64.INSTANCE.Read(stream),
    FfiConverterOptionalDouble.INSTANCE.Read(stream),
    FfiConverterOptionalDouble.INSTANCE.Read(stream),
    FfiConverterOptionalDouble.INSTANCE.Read(stream),
    FfiConverterOptionalString.INSTANCE.Read(stream),
    FfiConverterOptionalInt32.INSTANCE.Read(stream),
    FfiConverterOptionalString.INSTANCE.Read(stream)
    );
}

    public override int AllocationSize(FutOptOrderDetail value)
{
        // Uses the same field order as Read and Write. The three double? fields use the optional
        // double converter.
        return 
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.functionType) +
            FfiConverterString.INSTANCE.AllocationSize(value.modifiedTime) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.beforeLot) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.afterLot) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.beforePrice) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.afterPrice) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.filledMoney) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.errorMessage) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.errMsg);
    }

    public override void Write(FutOptOrderDetail value, BigEndianStream stream)
{
    FfiConverterOptionalInt32.INSTANCE.Write(value.functionType, stream);
    FfiConverterString.INSTANCE.Write(value.modifiedTime, stream);
    FfiConverterOptionalInt64.INSTANCE.Write(value.beforeLot, stream);
    FfiConverterOptionalInt64.INSTANCE.Write(value.afterLot, stream);
    FfiConverterOptionalDouble.INSTANCE.Write(value.beforePrice, stream);
    FfiConverterOptionalDouble.INSTANCE.Write(value.afterPrice, stream);
    FfiConverterOptionalDouble.INSTANCE.Write(value.filledMoney, stream);
    FfiConverterOptionalString.INSTANCE.Write(value.errorMessage, stream);
    FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
    FfiConverterOptionalString.INSTANCE.Write(value.errMsg, stream);
}
    /// <summary>
    /// Shared stateless instance, like the one above.
    /// </summary>
    public static FfiConverterTypeFutOptOrderDetail INSTANCE = new FfiConverterTypeFutOptOrderDetail();
}

    /// <summary>
    /// isSuccess is always present, while data and message may each be null.
    /// </summary>
    public record FutOptOrderResponse(
        bool isSuccess,
        FutOptOrderResult? data,
        string? message
    );

    /// <summary>
    /// Converts FutOptOrderResponse. Its data field is delegated to the optional FutOptOrderResult
    /// converter, so that type's layout is embedded inline within this one.
    /// </summary>
    internal class FfiConverterTypeFutOptOrderResponse: FfiConverterRustBuffer<FutOptOrderResponse>
{
    public override FutOptOrderResponse Read(BigEndianStream stream)
{
    // isSuccess is read first, then data, then message, matching the order used by Write below.
    return new FutOptOrderResponse(
    FfiConverterBoolean.INSTANCE.Read(stream),
    FfiConverterOptionalTypeFutOptOrderResult.INSTANCE.Read(stream),
    FfiConverterOptionalString.INSTANCE.Read(stream)
    );
}

    public override int AllocationSize(FutOptOrderResponse value)
{
        // The total includes the nested result's size, as reported by its optional converter.
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeFutOptOrderResult.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(FutOptOrderResponse value, BigEndianStream stream)
{
    FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
    // The nested result is written in place between isSuccess and message, using the same
    // converter that Read uses.
    FfiConverterOptionalTypeFutOptOrderResult.INSTANCE.Write(value.data, stream);
    FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
}
    /// <summary>
    /// Shared stateless instance used for every FutOptOrderResponse conversion.
    /// </summary>
    public static FfiConverterTypeFutOptOrderResponse INSTANCE = new FfiConverterTypeFutOptOrderResponse();
}
}
