/*
 * Encodes and decodes a FutOptTpslWrapper: a required stop sign, optional tp and sl orders, an
 * optional end date and an optional intraday flag. Read, AllocationSize and Write all use that
 * same order.
 */
namespace DorriNix.Sdk {
class FfiConverterTypeFutOptTPSLWrapper: FfiConverterRustBuffer<FutOptTpslWrapper> {
    public static FfiConverterTypeFutOptTPSLWrapper INSTANCE = new FfiConverterTypeFutOptTPSLWrapper();

    public override FutOptTpslWrapper Read(BigEndianStream stream) {
        // tp and sl use the same optional converter, so each can be present or absent on its own.
        // Their layouts are identical, so swapping their positions would exchange the two orders
        // with no error.
        return new FutOptTpslWrapper(
            FfiConverterTypeStopSign.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalBoolean.INSTANCE.Read(stream)
        );
    }
    
    public override int AllocationSize(FutOptTpslWrapper value) {
        return (
            FfiConverterTypeStopSign.INSTANCE.AllocationSize(value.stopSign) +
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.AllocationSize(value.tp) +
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.AllocationSize(value.sl) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.endDate) +
            FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.intraday)
        );
    }
    
    /// <summary>
    /// Only stopSign is required; each of the four fields after it goes through an optional
    /// converter.
    /// </summary>
    public override void Write(FutOptTpslWrapper value, BigEndianStream stream) {
            FfiConverterTypeStopSign.INSTANCE.Write(value.stopSign, stream);
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Write(value.tp, stream);
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Write(value.sl, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.endDate, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.intraday, stream);
    }
}
}
