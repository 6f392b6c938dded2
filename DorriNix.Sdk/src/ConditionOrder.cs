/*
 * Defines the condition-order records passed across the foreign-function boundary and, for each
 * one, a converter that turns it into bytes on a BigEndianStream and back. Each converter's Read
 * rebuilds a record by reading its fields in a fixed sequence, and Write emits the same fields in
 * that same sequence. AllocationSize adds up the byte sizes of those field encodings. Converters
 * nest: the response and result converters hand their embedded result to
 * FfiConverterTypeConditionOrderResult. Read only works if it follows Write's order, so all three
 * methods of a converter must list fields identically.
 */
namespace DorriNix.Sdk
{
/// <summary>
/// Holds one condition order; price is nullable and goes through the optional-string converter,
/// unlike symbol, which uses the plain string converter.
/// </summary>
public record ConditionOrder(
    BsAction buySell,
    string symbol,
    string? price,
    long quantity,
    ConditionMarketType marketType,
    ConditionPriceType priceType,
    TimeInForce timeInForce,
    ConditionOrderType orderType
);

internal class FfiConverterTypeConditionOrder : FfiConverterRustBuffer<ConditionOrder> {
    public override ConditionOrder Read(BigEndianStream stream) {
        // C# evaluates constructor arguments left to right, so the stream is consumed in parameter
        // order: buySell first, orderType last, exactly matching Write.
        return new ConditionOrder(FfiConverterTypeBSAction.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterOptionalString.INSTANCE.Read(stream), FfiConverterInt64.INSTANCE.Read(stream), FfiConverterTypeConditionMarketType.INSTANCE.Read(stream), FfiConverterTypeConditionPriceType.INSTANCE.Read(stream), FfiConverterTypeTimeInForce.INSTANCE.Read(stream), FfiConverterTypeConditionOrderType.INSTANCE.Read(stream));
    }

    public override int AllocationSize(ConditionOrder value) {
        // Must equal the byte count Write produces for the same value; a field added to Write or
        // Read needs a matching term here.
        return
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.quantity) +
            FfiConverterTypeConditionMarketType.INSTANCE.AllocationSize(value.marketType) +
            FfiConverterTypeConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeConditionOrderType.INSTANCE.AllocationSize(value.orderType);
    }

    public override void Write(ConditionOrder value, BigEndianStream stream) {
            // Order mirrors Read; swapping any two of these writes would make Read hand bytes to
            // the wrong field.
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.quantity, stream);
            FfiConverterTypeConditionMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterTypeConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeConditionOrderType.INSTANCE.Write(value.orderType, stream);
    }
    /// <summary>
    /// Single shared instance through which callers and other converters reach this converter, as
    /// this file does with every converter it uses.
    /// </summary>
    public static FfiConverterTypeConditionOrder INSTANCE = new FfiConverterTypeConditionOrder();
}

/// <summary>
/// Result of placing a condition order; guid is optional and encoded with the optional-string
/// converter, so null is a legal value.
/// </summary>
public record ConditionOrderResult(
    string? guid
);

internal class FfiConverterTypeConditionOrderResult : FfiConverterRustBuffer<ConditionOrderResult> {
    public override ConditionOrderResult Read(BigEndianStream stream) {
        return new ConditionOrderResult(FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    public override int AllocationSize(ConditionOrderResult value) {
        return
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.guid);
    }

    public override void Write(ConditionOrderResult value, BigEndianStream stream) {
            FfiConverterOptionalString.INSTANCE.Write(value.guid, stream);
    }
    public static FfiConverterTypeConditionOrderResult INSTANCE = new FfiConverterTypeConditionOrderResult();
}

/// <summary>
/// Envelope pairing a success flag with an optional result and optional message; both data and
/// message may be null.
/// </summary>
public record ConditionOrderResultResponse(
    bool isSuccess,
    ConditionOrderResult? data,
    string? message
);

internal class FfiConverterTypeConditionOrderResultResponse : FfiConverterRustBuffer<ConditionOrderResultResponse> {
    public override ConditionOrderResultResponse Read(BigEndianStream stream) {
        // Reads the flag, then the optional result, then the message, the same sequence Write
        // uses.
        return new ConditionOrderResultResponse(FfiConverterBoolean.INSTANCE.Read(stream), FfiConverterOptionalTypeConditionOrderResult.INSTANCE.Read(stream), FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    public override int AllocationSize(ConditionOrderResultResponse value) {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeConditionOrderResult.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(ConditionOrderResultResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            // Uses the optional wrapper around the result converter, so a null data is written and
            // read back without failing.
            FfiConverterOptionalTypeConditionOrderResult.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
    public static FfiConverterTypeConditionOrderResultResponse INSTANCE = new FfiConverterTypeConditionOrderResultResponse();
}

/// <summary>
/// Unlike the response envelope, smartOrderResponse here is non-nullable and is encoded with the
/// plain result converter, not the optional one.
/// </summary>
public record ConditionResult(
    ConditionOrderResult smartOrderResponse,
    Reply reply
);

internal class FfiConverterTypeConditionResult : FfiConverterRustBuffer<ConditionResult> {
    public override ConditionResult Read(BigEndianStream stream) {
        return new ConditionResult(FfiConverterTypeConditionOrderResult.INSTANCE.Read(stream), FfiConverterTypeReply.INSTANCE.Read(stream));
    }

    public override int AllocationSize(ConditionResult value) {
        return
            FfiConverterTypeConditionOrderResult.INSTANCE.AllocationSize(value.smartOrderResponse) +
            FfiConverterTypeReply.INSTANCE.AllocationSize(value.reply);
    }

    public override void Write(ConditionResult value, BigEndianStream stream) {
            // Result is written before reply, the order Read expects.
            FfiConverterTypeConditionOrderResult.INSTANCE.Write(value.smartOrderResponse, stream);
            FfiConverterTypeReply.INSTANCE.Write(value.reply, stream);
    }
    public static FfiConverterTypeConditionResult INSTANCE = new FfiConverterTypeConditionResult();
}
}
