/*
 * Converts six response records to and from a big-endian byte stream, with one converter class per
 * record. Every record has the same three fields in the same order: a success flag, an optional
 * sequence of payload items and an optional message. Read decodes the fields in that order and
 * passes them by position to the record's constructor, and Write encodes them in the same order.
 * AllocationSize adds up the three field sizes so a buffer can be sized before writing. Each field
 * is handled by the shared INSTANCE of another converter, so changing the field order means
 * changing all three methods together.
 */
namespace DorriNix.Sdk
{
/// <summary>
/// Converter for VecCloseRecordResponse, whose payload items are CloseRecord values.
/// </summary>
internal class FfiConverterTypeVecCloseRecordResponse: FfiConverterRustBuffer<VecCloseRecordResponse> {
    /// <summary>
    /// Callers use this shared instance rather than creating a new converter each time.
    /// </summary>
    public static FfiConverterTypeVecCloseRecordResponse INSTANCE = new FfiConverterTypeVecCloseRecordResponse();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so the stream is read as flag, then list,
    /// then message, which is the same order Write produces.
    /// </summary>
    public override VecCloseRecordResponse Read(BigEndianStream stream) {
        return new VecCloseRecordResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeCloseRecord.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must match exactly the bytes Write emits; a smaller total would leave a buffer too short,
    /// and a larger one would leave unused trailing bytes.
    /// </summary>
    public override int AllocationSize(VecCloseRecordResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeCloseRecord.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// There is no null check here: data and message go as they are to the Optional converters.
    /// </summary>
    public override void Write(VecCloseRecordResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeCloseRecord.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// Converter for VecConditionDetailResponse, with the same layout but ConditionDetail payload
/// items.
/// </summary>
internal class FfiConverterTypeVecConditionDetailResponse: FfiConverterRustBuffer<VecConditionDetailResponse> {
    public static FfiConverterTypeVecConditionDetailResponse INSTANCE = new FfiConverterTypeVecConditionDetailResponse();

    /// <summary>
    /// If the order of these three reads changes, each field is decoded from the bytes meant for
    /// another field.
    /// </summary>
    public override VecConditionDetailResponse Read(BigEndianStream stream) {
        return new VecConditionDetailResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeConditionDetail.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is a plain sum of the three fields' own sizes, with nothing added between them.
    /// </summary>
    public override int AllocationSize(VecConditionDetailResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeConditionDetail.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// The write order here is the byte layout, so it must stay in step with Read above.
    /// </summary>
    public override void Write(VecConditionDetailResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeConditionDetail.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// Converter for VecEquityResponse, whose payload items are Equity values.
/// </summary>
internal class FfiConverterTypeVecEquityResponse: FfiConverterRustBuffer<VecEquityResponse> {
    public static FfiConverterTypeVecEquityResponse INSTANCE = new FfiConverterTypeVecEquityResponse();

    /// <summary>
    /// The three values go to the VecEquityResponse constructor by position, so they must follow
    /// its parameter order: isSuccess, data, message.
    /// </summary>
    public override VecEquityResponse Read(BigEndianStream stream) {
        return new VecEquityResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeEquity.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// When data and message are both null, the total is simply whatever the Optional converters
    /// report for their absent values, added to the flag's size.
    /// </summary>
    public override int AllocationSize(VecEquityResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeEquity.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(VecEquityResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeEquity.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// Converter for VecFutOptFilledResponse, whose payload items are FutOptFilledData values.
/// </summary>
internal class FfiConverterTypeVecFutOptFilledResponse: FfiConverterRustBuffer<VecFutOptFilledResponse> {
    public static FfiConverterTypeVecFutOptFilledResponse INSTANCE = new FfiConverterTypeVecFutOptFilledResponse();

    /// <summary>
    /// This decodes exactly what Write below encodes, reading the fields in the same order.
    /// </summary>
    public override VecFutOptFilledResponse Read(BigEndianStream stream) {
        return new VecFutOptFilledResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeFutOptFilledData.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(VecFutOptFilledResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeFutOptFilledData.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(VecFutOptFilledResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeFutOptFilledData.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// Converter for VecFutOptHybridPositionResponse, whose payload items are HybridPosition values.
/// </summary>
internal class FfiConverterTypeVecFutOptHybridPositionResponse: FfiConverterRustBuffer<VecFutOptHybridPositionResponse> {
    public static FfiConverterTypeVecFutOptHybridPositionResponse INSTANCE = new FfiConverterTypeVecFutOptHybridPositionResponse();

    public override VecFutOptHybridPositionResponse Read(BigEndianStream stream) {
        return new VecFutOptHybridPositionResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeHybridPosition.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Any field added to the record must also be added to this sum, to Read and to Write.
    /// </summary>
    public override int AllocationSize(VecFutOptHybridPositionResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeHybridPosition.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Encodes the fields in the order Read expects: flag, then list, then message.
    /// </summary>
    public override void Write(VecFutOptHybridPositionResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeHybridPosition.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// Converter for VecFutOptOrderResponse, whose payload items are FutOptOrderResult values.
/// </summary>
internal class FfiConverterTypeVecFutOptOrderResponse: FfiConverterRustBuffer<VecFutOptOrderResponse> {
    public static FfiConverterTypeVecFutOptOrderResponse INSTANCE = new FfiConverterTypeVecFutOptOrderResponse();

    /// <summary>
    /// This reads the same three-field layout as the other converters, differing only in the
    /// element converter used for the list.
    /// </summary>
    public override VecFutOptOrderResponse Read(BigEndianStream stream) {
        return new VecFutOptOrderResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeFutOptOrderResult.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Returns the total byte count that Write will produce for this value.
    /// </summary>
    public override int AllocationSize(VecFutOptOrderResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeFutOptOrderResult.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// The flag is written first, even when the call failed and data is empty, because Read always
    /// consumes the flag before anything else.
    /// </summary>
    public override void Write(VecFutOptOrderResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeFutOptOrderResult.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
