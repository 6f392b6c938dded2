/*
 * Converts FilledResponse and FutOptConditionOrder values to and from a big-endian byte stream by
 * handing each field to its own converter in a fixed order. For each type, Read rebuilds a value
 * from the stream, Write emits its fields, and AllocationSize adds up the per-field sizes so a
 * buffer can be sized before Write runs. The field order is the wire layout, so Read, Write and
 * AllocationSize must list the fields identically, or every later field is decoded from the wrong
 * bytes.
 */
#pragma warning disable 8625
namespace DorriNix.Sdk {




/// <summary>
/// Layout is a boolean success flag, then an optional sequence of FilledData, then an optional
/// message string.
/// </summary>
internal class FfiConverterTypeFilledResponse : FfiConverterRustBuffer<FilledResponse> {
    public override FilledResponse Read(BigEndianStream stream) {
        // C# evaluates arguments in the order they are written, even when they are named, so the
        // stream is consumed in the order listed here, which matches Write.
        return new FilledResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeFilledData.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the sum of the three field sizes, with each converter measuring its own field.
    /// </summary>
    public override int AllocationSize(FilledResponse value) {
            return 
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeFilledData.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(FilledResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeFilledData.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
    
    /// <summary>
    /// A single shared instance is used, and the class keeps no per-call state.
    /// </summary>
    public static FfiConverterTypeFilledResponse INSTANCE = new FfiConverterTypeFilledResponse();
}




/// <summary>
/// Layout is eight fields: a buy/sell action, a required symbol, an optional price held as a
/// string, an optional 64-bit lot, then market type, price type, time in force and order type.
/// </summary>
internal class FfiConverterTypeFutOptConditionOrder : FfiConverterRustBuffer<FutOptConditionOrder> {
    public override FutOptConditionOrder Read(BigEndianStream stream) {
        return new FutOptConditionOrder(
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            symbol: FfiConverterString.INSTANCE.Read(stream),
            price: FfiConverterOptionalString.INSTANCE.Read(stream),
            lot: FfiConverterOptionalInt64.INSTANCE.Read(stream),
            marketType: FfiConverterTypeFutOptConditionMarketType.INSTANCE.Read(stream),
            priceType: FfiConverterTypeFutOptConditionPriceType.INSTANCE.Read(stream),
            timeInForce: FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            orderType: FfiConverterTypeFutOptConditionOrderType.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adding a field to the record means adding it here, in Read and in Write, all at the same
    /// position.
    /// </summary>
    public override int AllocationSize(FutOptConditionOrder value) {
            return 
                FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
                FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.lot) +
                FfiConverterTypeFutOptConditionMarketType.INSTANCE.AllocationSize(value.marketType) +
                FfiConverterTypeFutOptConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
                FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
                FfiConverterTypeFutOptConditionOrderType.INSTANCE.AllocationSize(value.orderType);
    }

    /// <summary>
    /// Writes in exactly the order Read consumes; a null price or lot goes through the optional
    /// converters.
    /// </summary>
    public override void Write(FutOptConditionOrder value, BigEndianStream stream) {
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.lot, stream);
            FfiConverterTypeFutOptConditionMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Write(value.orderType, stream);
    }
    
    public static FfiConverterTypeFutOptConditionOrder INSTANCE = new FfiConverterTypeFutOptConditionOrder();
}
}
