/*
 * Converts a HybridPosition to and from a big-endian byte stream, one field at a time, by
 * delegating each field to the shared converter for its type. Write emits 26 fields in a fixed
 * order, and Read consumes them in that same order to rebuild the record. AllocationSize adds up
 * the per-field sizes, so a caller can size a buffer before calling Write. The three methods stay
 * consistent only while they list the same fields in the same order.
 */
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Text.Json;



#pragma warning disable 219, 1591
#nullable disable

namespace DorriNix.Sdk {
/// <summary>
/// Holds no state of its own; all encoding work goes through the base class contract and the static
/// INSTANCE of each field converter.
/// </summary>
class FfiConverterTypeHybridPosition: FfiConverterRustBuffer<HybridPosition> {
    /// <summary>
    /// Callers share this single instance, in the same way that this class uses the INSTANCE fields
    /// of the per-field converters.
    /// </summary>
    public static FfiConverterTypeHybridPosition INSTANCE = new FfiConverterTypeHybridPosition();

    public override HybridPosition Read(BigEndianStream stream) {
        // C# evaluates constructor arguments left to right, so each Read call takes the next bytes
        // from the stream. The argument order must match both the HybridPosition constructor
        // parameters and the order in Write. If a field is added or moved in only one place, every
        // later field is read from the wrong offset.
        return new HybridPosition(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeSpreadPosition.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(HybridPosition value) {
        // Fixed-width fields (Boolean, Int32, Int64, Double) add the same amount on every call.
        // String, optional and sequence fields add an amount that depends on their content, so the
        // total changes from one value to the next. This sum must cover exactly the fields that
        // Write emits, or the buffer will not match the bytes written.
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSpread) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.positionKind) +
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterString.INSTANCE.AllocationSize(value.expiryDate) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePrice) +
            FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPut) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.price) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.origLots) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.tradableLot) +
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterString.INSTANCE.AllocationSize(value.marketPrice) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.initialMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.maintenanceMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.clearingMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.initialMarginAllSingle) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optLongValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optShortValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.profitOrLoss) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.premium) +
            FfiConverterOptionalSequenceTypeSpreadPosition.INSTANCE.AllocationSize(value.spreads);
    }

    public override void Write(HybridPosition value, BigEndianStream stream) {
            // Date, branchNo and account come first, followed by isSpread and positionKind; Read
            // expects this same sequence.
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterBoolean.INSTANCE.Write(value.isSpread, stream);
            FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
            // Each optional converter encodes its own present-or-absent state, so a null
            // strikePrice, callPut, price, orderType or currency can be written here and read
            // back.
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.origLots, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableLot, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            // marketPrice is sent as text, unlike the margin and value fields that follow it, so
            // the reading side must also decode it as a string.
            FfiConverterString.INSTANCE.Write(value.marketPrice, stream);
            // All nine doubles share one type, so nothing catches two of them being swapped. A
            // change to their order must be made in Read, AllocationSize and Write together, or
            // values will silently move into the wrong fields.
            FfiConverterDouble.INSTANCE.Write(value.initialMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.clearingMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMarginAllSingle, stream);
            FfiConverterDouble.INSTANCE.Write(value.optValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optLongValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optShortValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.profitOrLoss, stream);
            FfiConverterDouble.INSTANCE.Write(value.premium, stream);
            // The optional sequence of SpreadPosition is written last, so a null or empty spreads
            // list does not move the position of any other field.
            FfiConverterOptionalSequenceTypeSpreadPosition.INSTANCE.Write(value.spreads, stream);
    }
}
}
#pragma warning restore 219, 1591
#nullable restore
