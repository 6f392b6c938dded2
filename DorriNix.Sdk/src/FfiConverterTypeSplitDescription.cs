/*
 * Converts a SplitDescription to and from a big-endian byte stream by handing each of its six
 * fields, in one fixed order, to that field's own converter.
 */
namespace DorriNix.Sdk {

class FfiConverterTypeSplitDescription: FfiConverterRustBuffer<SplitDescription> {
    /// <summary>
    /// Shared instance; the class keeps no per-call state.
    /// </summary>
    public static FfiConverterTypeSplitDescription INSTANCE = new FfiConverterTypeSplitDescription();

    /// <summary>
    /// Fields are read in the same order Write emits them, so the constructor arguments must keep
    /// that order or bytes land in the wrong fields.
    /// </summary>
    public override SplitDescription Read(BigEndianStream stream) {
        return new SplitDescription(
            FfiConverterTypeTimeSliceOrderType.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The result is the sum of each field converter's size for the same value, so a buffer of this
    /// length fits exactly what Write produces.
    /// </summary>
    public override int AllocationSize(SplitDescription value) {
        return 
            FfiConverterTypeTimeSliceOrderType.INSTANCE.AllocationSize(value.method) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.interval) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.singleQuantity) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalQuantity) +
            FfiConverterString.INSTANCE.AllocationSize(value.startTime) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.endTime);
    }

    public override void Write(SplitDescription value, BigEndianStream stream) {
            // Write order must match Read: method, interval, singleQuantity, totalQuantity,
            // startTime, endTime.
            FfiConverterTypeTimeSliceOrderType.INSTANCE.Write(value.method, stream);
            FfiConverterInt32.INSTANCE.Write(value.interval, stream);
            FfiConverterInt64.INSTANCE.Write(value.singleQuantity, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalQuantity, stream);
            FfiConverterString.INSTANCE.Write(value.startTime, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.endTime, stream);
    }
}
}
