/*
 * Encodes and decodes a FutOptTpslOrder as six fields in fixed order: time in force, condition
 * price type, condition order type, target price, price and trigger. Read, AllocationSize and
 * Write each walk that same sequence with the same converters, which keeps the three consistent.
 */
namespace DorriNix.Sdk {
class FfiConverterTypeFutOptTPSLOrder: FfiConverterRustBuffer<FutOptTpslOrder> {
    public static FfiConverterTypeFutOptTPSLOrder INSTANCE = new FfiConverterTypeFutOptTPSLOrder();

    public override FutOptTpslOrder Read(BigEndianStream stream) {
        // The target price is a required string and the price an optional string, so both prices
        // travel as text rather than through a numeric converter. The trigger may be absent.
        return new FutOptTpslOrder(
            FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Read(stream),
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalTypeTriggerContent.INSTANCE.Read(stream)
        );
    }
    
    public override int AllocationSize(FutOptTpslOrder value) {
        return (
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterString.INSTANCE.AllocationSize(value.targetPrice) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
            FfiConverterOptionalTypeTriggerContent.INSTANCE.AllocationSize(value.trigger)
        );
    }
    
    /// <summary>
    /// The order here must match Read's argument order, since the stream holds values only by
    /// position.
    /// </summary>
    public override void Write(FutOptTpslOrder value, BigEndianStream stream) {
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterString.INSTANCE.Write(value.targetPrice, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            FfiConverterOptionalTypeTriggerContent.INSTANCE.Write(value.trigger, stream);
    }
}
}
