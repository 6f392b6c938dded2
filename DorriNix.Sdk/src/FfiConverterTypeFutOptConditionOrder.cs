/*
 * Declares a futures/options condition order record and a converter that turns it into bytes on a
 * big-endian stream and back. Each of the eight fields is handed, in declaration order, to that
 * field type's shared converter instance. Read and Write must visit the fields in the same
 * sequence. AllocationSize must cover exactly what Write emits.
 */
#pragma warning disable 1591


namespace DorriNix.Sdk { 
/// <summary>
/// price and lot are nullable, so they go through the optional string and optional 64-bit
/// converters rather than the plain ones.
/// </summary>
public record FutOptConditionOrder(
    BsAction buySell,
    string symbol,
    string? price,
    long? lot,
    FutOptConditionMarketType marketType,
    FutOptConditionPriceType priceType,
    TimeInForce timeInForce,
    FutOptConditionOrderType orderType
);

internal class FfiConverterTypeFutOptConditionOrder: FfiConverterRustBuffer<FutOptConditionOrder> {
    /// <summary>
    /// The class holds no per-call state, so this single instance can serve every caller.
    /// </summary>
    public static FfiConverterTypeFutOptConditionOrder INSTANCE = new FfiConverterTypeFutOptConditionOrder();

    /// <summary>
    /// Constructor arguments are positional, so this read order must match both the record's
    /// parameter order and the order Write uses.
    /// </summary>
    public override FutOptConditionOrder Read(BigEndianStream stream) {
        return new FutOptConditionOrder(
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterTypeFutOptConditionMarketType.INSTANCE.Read(stream),
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Read(stream),
            FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums each field's encoded size, giving the total byte count for the same eight fields Write
    /// produces.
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
    /// Reordering or adding a field here requires the same change in Read and AllocationSize, or
    /// decoding misaligns.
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
}


}
#pragma warning restore 1591
