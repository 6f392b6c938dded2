/*
 * Defines three records (a margin-estimate response, one order fill, and a list of fills), each
 * paired with a converter that moves it to and from a big-endian byte stream. Each converter
 * reads, sizes and writes its record by handing every field, in declared order, to a per-field
 * converter. The byte layout is just those fields back to back with no names or separators, so
 * Read, AllocationSize and Write must list fields in the same order. Converters are reached
 * through their static INSTANCE field.
 */
using System.Text.Json;

namespace DorriNix.Sdk {
/// <summary>
/// isSuccess, data and message are independent fields; nothing here ties a null data or message to
/// the value of isSuccess.
/// </summary>
public record EstimateMarginResponse(
    bool isSuccess,
    EstimateMargin? data,
    string? message
);

/// <summary>
/// The layout is a boolean, then an optional EstimateMargin, then an optional string, in that
/// order.
/// </summary>
internal class FfiConverterTypeEstimateMarginResponse: FfiConverterRustBuffer<EstimateMarginResponse> {
    /// <summary>
    /// Shared instance used in place of constructing a new converter for each call.
    /// </summary>
    public static FfiConverterTypeEstimateMarginResponse INSTANCE = new FfiConverterTypeEstimateMarginResponse();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so the argument order here is the order in
    /// which bytes are consumed from the stream.
    /// </summary>
    override public EstimateMarginResponse Read(BigEndianStream stream) {
        return new EstimateMarginResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeEstimateMargin.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is the sum of the per-field sizes, so it matches what Write emits only while both
    /// methods cover the same fields.
    /// </summary>
    override public int AllocationSize(EstimateMarginResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess)
    + FfiConverterOptionalTypeEstimateMargin.INSTANCE.AllocationSize(value.data)
    + FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
    ;
    }

    /// <summary>
    /// Must write in the same order Read consumes, or a round trip will misread every field after
    /// the first mismatch.
    /// </summary>
    override public void Write(EstimateMarginResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeEstimateMargin.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }




}
}
namespace DorriNix.Sdk {
/// <summary>
/// One fill of a stock order.
/// </summary>
public record FilledData(
    string date,
    string branchNo,
    string account,
    string orderNo,
    string? seqNo,
    string stockNo,
    BsAction buySell,
    string filledNo,
    double filledAvgPrice,
    int filledQty,
    double filledPrice,
    OrderType orderType,
    string filledTime,
    string? userDef
);

/// <summary>
/// The layout is fourteen fields in record order, with seqNo and userDef as optional strings and
/// buySell and orderType handled by their own converters.
/// </summary>
internal class FfiConverterTypeFilledData: FfiConverterRustBuffer<FilledData> {
    public static FfiConverterTypeFilledData INSTANCE = new FfiConverterTypeFilledData();

    /// <summary>
    /// Arguments are read left to right. Swapping two string reads such as date and branchNo would
    /// raise no error and would silently exchange their values.
    /// </summary>
    override public FilledData Read(BigEndianStream stream) {
        return new FilledData(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterTypeOrderType.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Each term sizes one field with the same converter Write uses for it, keeping the size in
    /// step with the bytes written.
    /// </summary>
    override public int AllocationSize(FilledData value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.date)
    + FfiConverterString.INSTANCE.AllocationSize(value.branchNo)
    + FfiConverterString.INSTANCE.AllocationSize(value.account)
    + FfiConverterString.INSTANCE.AllocationSize(value.orderNo)
    + FfiConverterOptionalString.INSTANCE.AllocationSize(value.seqNo)
    + FfiConverterString.INSTANCE.AllocationSize(value.stockNo)
    + FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell)
    + FfiConverterString.INSTANCE.AllocationSize(value.filledNo)
    + FfiConverterDouble.INSTANCE.AllocationSize(value.filledAvgPrice)
    + FfiConverterInt32.INSTANCE.AllocationSize(value.filledQty)
    + FfiConverterDouble.INSTANCE.AllocationSize(value.filledPrice)
    + FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType)
    + FfiConverterString.INSTANCE.AllocationSize(value.filledTime)
    + FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef)
    ;
    }

    override public void Write(FilledData value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.orderNo, stream);
        // seqNo is nullable, unlike the orderNo before it, so it needs the optional converter to
        // encode its absence.
        FfiConverterOptionalString.INSTANCE.Write(value.seqNo, stream);
        FfiConverterString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
        FfiConverterString.INSTANCE.Write(value.filledNo, stream);
        FfiConverterDouble.INSTANCE.Write(value.filledAvgPrice, stream);
        // filledQty is a 32-bit integer, unlike the prices on either side of it, which are doubles.
        FfiConverterInt32.INSTANCE.Write(value.filledQty, stream);
        FfiConverterDouble.INSTANCE.Write(value.filledPrice, stream);
        FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
        FfiConverterString.INSTANCE.Write(value.filledTime, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
    }




}
}
namespace DorriNix.Sdk {
/// <summary>
/// data is a nullable list of fills rather than a single value.
/// </summary>
public record FilledResponse(
    bool isSuccess,
    List<FilledData>? data,
    string? message
);

/// <summary>
/// The layout is a boolean, then an optional sequence of FilledData, then an optional string.
/// </summary>
internal class FfiConverterTypeFilledResponse: FfiConverterRustBuffer<FilledResponse> {
    public static FfiConverterTypeFilledResponse INSTANCE = new FfiConverterTypeFilledResponse();

    override public FilledResponse Read(BigEndianStream stream) {
        return new FilledResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeFilledData.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    override public int AllocationSize(FilledResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess)
    + FfiConverterOptionalSequenceTypeFilledData.INSTANCE.AllocationSize(value.data)
    + FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
    ;
    }

    override public void Write(FilledResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        // value.data goes straight to the optional-sequence converter, so a null list reaches it
        // as null rather than being replaced with an empty list.
        FfiConverterOptionalSequenceTypeFilledData.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }




}
}
