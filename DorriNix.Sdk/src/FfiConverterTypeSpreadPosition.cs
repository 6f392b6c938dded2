/*
 * Converts SpreadPosition records to and from a big-endian byte stream, field by field, by handing
 * each field to the converter for its type. Read rebuilds a record from the stream, Write emits
 * one, and AllocationSize adds up the per-field sizes of that same sequence. The stream carries no
 * field names, so all three methods depend on one shared order of 24 fields: strings, counts and
 * optional values first, then the margin, option value, profit and premium doubles. Changing the
 * order, type or count of fields in one method but not the others misaligns every field that
 * follows.
 */
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk {
internal class FfiConverterTypeSpreadPosition: FfiConverterRustBuffer<SpreadPosition> {
    /// <summary>
    /// Single shared instance through which other code reaches this converter; the class keeps no
    /// per-call state of its own.
    /// </summary>
    public static FfiConverterTypeSpreadPosition INSTANCE = new FfiConverterTypeSpreadPosition();

    /// <summary>
    /// Consumes exactly the bytes of one record from the current stream position and leaves the
    /// stream just past them.
    /// </summary>
    public override SpreadPosition Read(BigEndianStream stream) {
        // C# evaluates named arguments in the order they are written, so this list's order, not
        // the constructor's parameter order, decides which bytes become which field. strikePrice,
        // callPut, price, orderType and currency go through Optional converters and may come back
        // null, while marketPrice is read as a plain string rather than a double.
        return new SpreadPosition(
            date: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            positionKind: FfiConverterInt32.INSTANCE.Read(stream),
            symbol: FfiConverterString.INSTANCE.Read(stream),
            expiryDate: FfiConverterString.INSTANCE.Read(stream),
            strikePrice: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            callPut: FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            price: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            origLots: FfiConverterInt64.INSTANCE.Read(stream),
            tradableLot: FfiConverterInt64.INSTANCE.Read(stream),
            orderType: FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream),
            currency: FfiConverterOptionalString.INSTANCE.Read(stream),
            marketPrice: FfiConverterString.INSTANCE.Read(stream),
            initialMargin: FfiConverterDouble.INSTANCE.Read(stream),
            maintenanceMargin: FfiConverterDouble.INSTANCE.Read(stream),
            clearingMargin: FfiConverterDouble.INSTANCE.Read(stream),
            initialMarginAllSingle: FfiConverterDouble.INSTANCE.Read(stream),
            optValue: FfiConverterDouble.INSTANCE.Read(stream),
            optLongValue: FfiConverterDouble.INSTANCE.Read(stream),
            optShortValue: FfiConverterDouble.INSTANCE.Read(stream),
            profitOrLoss: FfiConverterDouble.INSTANCE.Read(stream),
            premium: FfiConverterDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Returns the encoded length as the sum of each field's size, using the same converters in the
    /// same order as Write, so a field added to or removed from Write must change here as well.
    /// </summary>
    public override int AllocationSize(SpreadPosition value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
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
            FfiConverterDouble.INSTANCE.AllocationSize(value.premium);
    }

    /// <summary>
    /// Appends the 24 fields in the order Read consumes them; each call advances the stream, so a
    /// reordered or skipped line shifts every later field.
    /// </summary>
    public override void Write(SpreadPosition value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
            // strikePrice and callPut may be null; their Optional converters encode that absence,
            // unlike the plain Double and String converters used for other fields.
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.origLots, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableLot, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            FfiConverterString.INSTANCE.Write(value.marketPrice, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.clearingMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMarginAllSingle, stream);
            FfiConverterDouble.INSTANCE.Write(value.optValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optLongValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optShortValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.profitOrLoss, stream);
            FfiConverterDouble.INSTANCE.Write(value.premium, stream);
    }
}
}
