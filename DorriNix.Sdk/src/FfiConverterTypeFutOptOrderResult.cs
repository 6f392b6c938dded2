/*
 * Converts a FutOptOrderResult record to and from a byte stream, one field after another, each
 * through the shared converter for that field's type. Read pulls 39 values in a fixed sequence and
 * passes them by position to the record's constructor. Write emits the same 39 fields in the same
 * sequence, and AllocationSize adds up the per-field sizes from those same converters. The three
 * methods share no state and stay compatible only because all three list the fields in one order
 * with one converter per field, so any edit must be made in all three at once.
 */
namespace DorriNix.Sdk {
class FfiConverterTypeFutOptOrderResult: FfiConverterRustBuffer<FutOptOrderResult> {
    /// <summary>
    /// Callers use this shared instance; the converter keeps no fields of its own, so one instance
    /// can serve every call.
    /// </summary>
    public static FfiConverterTypeFutOptOrderResult INSTANCE = new FfiConverterTypeFutOptOrderResult();

    public override FutOptOrderResult Read(BigEndianStream stream) {
        // C# evaluates arguments left to right, so each Read takes the next bytes of the stream in
        // the order listed. Nothing matches values to fields by name, so each call's position must
        // also line up with the constructor's parameter order. For example, the fifth read, a
        // required string, becomes the fifth argument, which Write takes from account.
        return new FutOptOrderResult(
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterTypeFutOptMarketType.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalTypeTimeInForce.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeFutOptOrderDetail.INSTANCE.Read(stream)
        );
    }
    
    /// <summary>
    /// Sums the size each field's converter reports for its value, using the same converters as
    /// Write. If a converter here differs from the one Write uses for the same field, the total no
    /// longer matches what Write emits.
    /// </summary>
    public override int AllocationSize(FutOptOrderResult value) {
        return (
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.functionType) +
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.seqNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.orderNo) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.assetType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.market) +
            FfiConverterTypeFutOptMarketType.INSTANCE.AllocationSize(value.marketType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.unit) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.expiryDate) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePrice) +
            FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPut) +
            FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.symbolLeg2) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.expiryDateLeg2) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePriceLeg2) +
            FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPutLeg2) +
            FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySellLeg2) +
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.price) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.afterPrice) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.lot) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.afterLot) +
            FfiConverterOptionalTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isPreOrder) +
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.AllocationSize(value.afterPriceType) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.filledLot) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.filledMoney) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.beforeLot) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.beforePrice) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef) +
            FfiConverterString.INSTANCE.AllocationSize(value.lastTime) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.errorMessage) +
            FfiConverterOptionalSequenceTypeFutOptOrderDetail.INSTANCE.AllocationSize(value.details)
        );
    }
    
    /// <summary>
    /// No field names are written, so a reader recovers each value only by its position; this
    /// sequence must stay identical to Read's argument order.
    /// </summary>
    public override void Write(FutOptOrderResult value, BigEndianStream stream) {
            // functionType leads as an optional Int32. The four fields after it (date, seqNo,
            // branchNo, account) use the plain string converter, so they always have a place in
            // the layout.
            FfiConverterOptionalInt32.INSTANCE.Write(value.functionType, stream);
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.seqNo, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.assetType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.market, stream);
            // marketType uses the non-optional converter, unlike its neighbours market and symbol,
            // so every record must carry a value here.
            FfiConverterTypeFutOptMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.symbol, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.unit, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.expiryDate, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySell, stream);
            // The second-leg block mirrors the first leg's symbol, expiry, strike, call/put and
            // buy/sell converters but has no unit or currency, so the two blocks differ in length
            // and cannot be swapped.
            FfiConverterOptionalString.INSTANCE.Write(value.symbolLeg2, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.expiryDateLeg2, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePriceLeg2, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPutLeg2, stream);
            FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySellLeg2, stream);
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.afterPrice, stream);
            // lot is the only field written with the Int64 converter, while afterLot, filledLot
            // and beforeLot use the Int32 one. Changing any of these converters changes that
            // field's size and shifts every later field.
            FfiConverterOptionalInt64.INSTANCE.Write(value.lot, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.afterLot, stream);
            FfiConverterOptionalTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
            // isPreOrder is a plain Boolean, not optional, so it is written for every record.
            FfiConverterBoolean.INSTANCE.Write(value.isPreOrder, stream);
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Write(value.afterPriceType, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.filledLot, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.filledMoney, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.beforeLot, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.beforePrice, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
            // lastTime is a required string, while errorMessage after it is optional.
            FfiConverterString.INSTANCE.Write(value.lastTime, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.errorMessage, stream);
            // details is written last, as an optional sequence of FutOptOrderDetail. Any field
            // added after it must also be appended at the end of Read's arguments and
            // AllocationSize's sum.
            FfiConverterOptionalSequenceTypeFutOptOrderDetail.INSTANCE.Write(value.details, stream);
    }
}
}
