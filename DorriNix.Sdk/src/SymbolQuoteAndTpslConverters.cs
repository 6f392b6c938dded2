/*
 * Converts four records (SymbolQuote, SymbolQuoteResponse, TpslOrder and TpslWrapper) to and from
 * a big-endian byte stream by handing each field, one at a time, to the converter for its type.
 * Each converter's Read, AllocationSize and Write must walk the same fields in the same order. The
 * stream carries no field names, so the order alone tells each value apart. The response record
 * nests an optional quote, and the wrapper nests two optional TpslOrder values, so their layouts
 * contain the inner layouts.
 */
namespace DorriNix.Sdk;

/// <summary>
/// Lays a quote out as 24 fields: three leading required values, an optional status and reference
/// price, required unit and update time, then six optional prices, six optional Int64 counters, and
/// two optional price and volume pairs for bid and ask.
/// </summary>
internal class FfiConverterTypeSymbolQuote : FfiConverterRustBuffer<SymbolQuote> {
    /// <summary>
    /// One shared instance serves every call, since the class holds no other fields and keeps no
    /// state between reads and writes.
    /// </summary>
    public static FfiConverterTypeSymbolQuote INSTANCE = new FfiConverterTypeSymbolQuote();

    /// <summary>
    /// C# evaluates arguments left to right, so the 24 reads consume the stream in constructor
    /// parameter order. That order must match the sequence of Write calls below, or every later
    /// field is decoded from the wrong bytes.
    /// </summary>
    public override SymbolQuote Read(BigEndianStream stream) {
        return new SymbolQuote(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterBoolean.INSTANCE.Read(stream), FfiConverterTypeMarketType.INSTANCE.Read(stream), FfiConverterOptionalInt32.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterInt32.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream))
;
    }

    /// <summary>
    /// Adds up the size each field's converter reports for the current value, so optional and
    /// string fields can change the total from one quote to the next. A field added to Write must
    /// also be added here, or the reported size will not match what Write emits.
    /// </summary>
    public override int AllocationSize(SymbolQuote value) {
        return FfiConverterString.INSTANCE.AllocationSize(value.@market) + FfiConverterString.INSTANCE.AllocationSize(value.@symbol) + FfiConverterBoolean.INSTANCE.AllocationSize(value.@istibOrPsb) + FfiConverterTypeMarketType.INSTANCE.AllocationSize(value.@marketType) + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.@status) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@referencePrice) + FfiConverterInt32.INSTANCE.AllocationSize(value.@unit) + FfiConverterString.INSTANCE.AllocationSize(value.@updateTime) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@limitupPrice) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@limitdownPrice) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@openPrice) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@highPrice) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@lowPrice) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@lastPrice) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@totalVolume) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@totalTransaction) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@totalValue) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@lastSize) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@lastTransaction) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@lastValue) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@bidPrice) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@bidVolume) + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.@askPrice) + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.@askVolume)
;
    }

    /// <summary>
    /// Fields are written in the same sequence Read consumes them. Near the end, bid and ask
    /// alternate price then volume instead of grouping prices together, so any reordering here must
    /// be made in Read as well.
    /// </summary>
    public override void Write(SymbolQuote value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.@market, stream);
        FfiConverterString.INSTANCE.Write(value.@symbol, stream);
        FfiConverterBoolean.INSTANCE.Write(value.@istibOrPsb, stream);
        FfiConverterTypeMarketType.INSTANCE.Write(value.@marketType, stream);
        FfiConverterOptionalInt32.INSTANCE.Write(value.@status, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@referencePrice, stream);
        FfiConverterInt32.INSTANCE.Write(value.@unit, stream);
        FfiConverterString.INSTANCE.Write(value.@updateTime, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@limitupPrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@limitdownPrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@openPrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@highPrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@lowPrice, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@lastPrice, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@totalVolume, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@totalTransaction, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@totalValue, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@lastSize, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@lastTransaction, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@lastValue, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@bidPrice, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@bidVolume, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.@askPrice, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.@askVolume, stream);
    }
}

/// <summary>
/// Serializes a success flag, followed by an optional nested quote and an optional message, in that
/// order.
/// </summary>
internal class FfiConverterTypeSymbolQuoteResponse : FfiConverterRustBuffer<SymbolQuoteResponse> {
    public static FfiConverterTypeSymbolQuoteResponse INSTANCE = new FfiConverterTypeSymbolQuoteResponse();

    /// <summary>
    /// The flag is read first, then the optional quote, then the optional message. No check ties
    /// isSuccess to whether data or message is present, so callers must inspect each field
    /// themselves.
    /// </summary>
    public override SymbolQuoteResponse Read(BigEndianStream stream) {
        return new SymbolQuoteResponse(FfiConverterBoolean.INSTANCE.Read(stream), FfiConverterOptionalTypeSymbolQuote.INSTANCE.Read(stream), FfiConverterOptionalString.INSTANCE.Read(stream))
;
    }

    /// <summary>
    /// Sums the sizes of the three fields, and the nested quote's share depends on its own
    /// contents.
    /// </summary>
    public override int AllocationSize(SymbolQuoteResponse value) {
        return FfiConverterBoolean.INSTANCE.AllocationSize(value.@isSuccess) + FfiConverterOptionalTypeSymbolQuote.INSTANCE.AllocationSize(value.@data) + FfiConverterOptionalString.INSTANCE.AllocationSize(value.@message)
;
    }

    /// <summary>
    /// The write order must stay flag, data, message to match Read.
    /// </summary>
    public override void Write(SymbolQuoteResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.@isSuccess, stream);
        FfiConverterOptionalTypeSymbolQuote.INSTANCE.Write(value.@data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.@message, stream);
    }
}

/// <summary>
/// Serializes a TpslOrder as three enum-typed fields followed by the target price and the optional
/// price, both of which are strings rather than numbers. The optional trigger comes last.
/// </summary>
internal class FfiConverterTypeTPSLOrder : FfiConverterRustBuffer<TpslOrder> {
    public static FfiConverterTypeTPSLOrder INSTANCE = new FfiConverterTypeTPSLOrder();

    /// <summary>
    /// Arguments are read left to right, in the same order Write emits them. targetPrice is a
    /// required string, whereas price and trigger may be absent.
    /// </summary>
    public override TpslOrder Read(BigEndianStream stream) {
        return new TpslOrder(FfiConverterTypeTimeInForce.INSTANCE.Read(stream), FfiConverterTypeConditionPriceType.INSTANCE.Read(stream), FfiConverterTypeConditionOrderType.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterOptionalString.INSTANCE.Read(stream), FfiConverterOptionalTypeTriggerContent.INSTANCE.Read(stream))
;
    }

    /// <summary>
    /// Each field's size is summed in the same order as Write, so adding a field to one of the two
    /// means adding it to the other.
    /// </summary>
    public override int AllocationSize(TpslOrder value) {
        return FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.@timeInForce) + FfiConverterTypeConditionPriceType.INSTANCE.AllocationSize(value.@priceType) + FfiConverterTypeConditionOrderType.INSTANCE.AllocationSize(value.@orderType) + FfiConverterString.INSTANCE.AllocationSize(value.@targetPrice) + FfiConverterOptionalString.INSTANCE.AllocationSize(value.@price) + FfiConverterOptionalTypeTriggerContent.INSTANCE.AllocationSize(value.@trigger)
;
    }

    /// <summary>
    /// Write order: timeInForce, priceType, orderType, targetPrice, price, trigger.
    /// </summary>
    public override void Write(TpslOrder value, BigEndianStream stream) {
        FfiConverterTypeTimeInForce.INSTANCE.Write(value.@timeInForce, stream);
        FfiConverterTypeConditionPriceType.INSTANCE.Write(value.@priceType, stream);
        FfiConverterTypeConditionOrderType.INSTANCE.Write(value.@orderType, stream);
        FfiConverterString.INSTANCE.Write(value.@targetPrice, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.@price, stream);
        FfiConverterOptionalTypeTriggerContent.INSTANCE.Write(value.@trigger, stream);
    }
}

/// <summary>
/// Serializes a stop sign, two optional TpslOrder values, an optional end date and an optional
/// intraday flag.
/// </summary>
internal class FfiConverterTypeTPSLWrapper : FfiConverterRustBuffer<TpslWrapper> {
    public static FfiConverterTypeTPSLWrapper INSTANCE = new FfiConverterTypeTPSLWrapper();

    public override TpslWrapper Read(BigEndianStream stream) {
        // The two optional orders use the same converter, so only their position separates tp,
        // which comes first, from sl, which comes second. Swapping them compiles and runs but
        // exchanges the two legs.
        return new TpslWrapper(FfiConverterTypeStopSign.INSTANCE.Read(stream), FfiConverterOptionalTypeTPSLOrder.INSTANCE.Read(stream), FfiConverterOptionalTypeTPSLOrder.INSTANCE.Read(stream), FfiConverterOptionalString.INSTANCE.Read(stream), FfiConverterOptionalBoolean.INSTANCE.Read(stream))
;
    }

    /// <summary>
    /// Sums the five field sizes. Each absent optional order still contributes whatever its
    /// optional converter reports for an empty value.
    /// </summary>
    public override int AllocationSize(TpslWrapper value) {
        return FfiConverterTypeStopSign.INSTANCE.AllocationSize(value.@stopSign) + FfiConverterOptionalTypeTPSLOrder.INSTANCE.AllocationSize(value.@tp) + FfiConverterOptionalTypeTPSLOrder.INSTANCE.AllocationSize(value.@sl) + FfiConverterOptionalString.INSTANCE.AllocationSize(value.@endDate) + FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.@intraday)
;
    }

    /// <summary>
    /// The tp leg must be written before sl so that Read assigns each to the right field.
    /// </summary>
    public override void Write(TpslWrapper value, BigEndianStream stream) {
        FfiConverterTypeStopSign.INSTANCE.Write(value.@stopSign, stream);
        FfiConverterOptionalTypeTPSLOrder.INSTANCE.Write(value.@tp, stream);
        FfiConverterOptionalTypeTPSLOrder.INSTANCE.Write(value.@sl, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.@endDate, stream);
        FfiConverterOptionalBoolean.INSTANCE.Write(value.@intraday, stream);
    }
}
