/*
 * Converts OrderDetail and OrderResponse values to and from a big-endian byte stream that crosses
 * a foreign-function boundary. Each converter reads, sizes and writes the same fields in one fixed
 * sequence and hands every field to a per-type converter singleton. The three methods, and the
 * peer that produces or consumes these bytes, must therefore agree on that sequence.
 * AllocationSize gives a value's byte count before Write fills the buffer, and OrderResponse nests
 * an optional order result through its own converter.
 */
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk {
/// <summary>
/// Field order here is the wire layout: adding or reordering a field in only one of Read,
/// AllocationSize or Write shifts every later field.
/// </summary>
internal class FfiConverterTypeOrderDetail: FfiConverterRustBuffer<OrderDetail> {
    public override OrderDetail Read(BigEndianStream stream) {
        // C# evaluates arguments left to right, so the stream is consumed in constructor-parameter
        // order; modifiedTime is the only field read without an optional wrapper.
        return new OrderDetail(
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums each field's encoded size with the same converters Write uses, so the total matches the
    /// bytes Write produces.
    /// </summary>
    public override int AllocationSize(OrderDetail value) {
        return
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.functionType) +
            FfiConverterString.INSTANCE.AllocationSize(value.modifiedTime) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.beforeQty) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.afterQty) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.beforePrice) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.afterPrice) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.filledMoney) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.errMsg);
    }

    /// <summary>
    /// Writes from the stream's current position, in exactly the order Read consumes.
    /// </summary>
    public override void Write(OrderDetail value, BigEndianStream stream) {
        FfiConverterOptionalInt32.INSTANCE.Write(value.functionType, stream);
        FfiConverterString.INSTANCE.Write(value.modifiedTime, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.beforeQty, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.afterQty, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.beforePrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.afterPrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.filledMoney, stream);
        FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.errMsg, stream);
    }
    /// <summary>
    /// The class holds no per-instance state, so this one shared object can serve every call.
    /// </summary>
    public static FfiConverterTypeOrderDetail INSTANCE = new FfiConverterTypeOrderDetail();
}
internal class FfiConverterTypeOrderResponse: FfiConverterRustBuffer<OrderResponse> {
    /// <summary>
    /// The isSuccess flag is always present and comes first; data and message are optional and
    /// follow it.
    /// </summary>
    public override OrderResponse Read(BigEndianStream stream) {
        return new OrderResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeOrderResult.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(OrderResponse value) {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeOrderResult.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Mirrors Read: the flag first, then the optional result, then the optional message.
    /// </summary>
    public override void Write(OrderResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeOrderResult.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
    public static FfiConverterTypeOrderResponse INSTANCE = new FfiConverterTypeOrderResponse();
}
}
