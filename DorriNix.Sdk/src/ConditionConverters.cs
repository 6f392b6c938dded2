/*
 * Two converters turn Condition and ConditionDayTrade values into a big-endian byte stream and
 * back, handing each field to that field type's own converter. Each converter's Read, Write and
 * AllocationSize must go through the fields in one fixed order, because the stream has no field
 * names and is decoded by position alone.
 */
namespace DorriNix.Sdk {






/// <summary>
/// A single shared INSTANCE is used in place of new objects, matching how the field converters are
/// reached through their INSTANCE members.
/// </summary>
file class FfiConverterTypeCondition: FfiConverterRustBuffer<Condition> {
    public static FfiConverterTypeCondition INSTANCE = new FfiConverterTypeCondition();

    /// <summary>
    /// The arguments are evaluated left to right, so the stream is read as market type, symbol,
    /// trigger, trigger value, then comparison, the same order Write uses.
    /// </summary>
    public override Condition Read(BigEndianStream stream) {
        return new Condition(
            FfiConverterTypeTradingType.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeTriggerContent.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeOperator.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the sum of the five field sizes, so it should equal the number of bytes Write
    /// puts out for the same value.
    /// </summary>
    public override int AllocationSize(Condition value) {
        return 
            FfiConverterTypeTradingType.INSTANCE.AllocationSize(value.marketType) +
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterTypeTriggerContent.INSTANCE.AllocationSize(value.trigger) +
            FfiConverterString.INSTANCE.AllocationSize(value.triggerValue) +
            FfiConverterTypeOperator.INSTANCE.AllocationSize(value.comparison);
    }

    /// <summary>
    /// Reordering these calls without changing Read the same way would make Read fill the wrong
    /// fields.
    /// </summary>
    public override void Write(Condition value, BigEndianStream stream) {
            FfiConverterTypeTradingType.INSTANCE.Write(value.marketType, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterTypeTriggerContent.INSTANCE.Write(value.trigger, stream);
            FfiConverterString.INSTANCE.Write(value.triggerValue, stream);
            FfiConverterTypeOperator.INSTANCE.Write(value.comparison, stream);
    }
}






file class FfiConverterTypeConditionDayTrade: FfiConverterRustBuffer<ConditionDayTrade> {
    public static FfiConverterTypeConditionDayTrade INSTANCE = new FfiConverterTypeConditionDayTrade();

    /// <summary>
    /// The order is end time, auto-cancel flag, optional price, then price type, the same as in
    /// Write and AllocationSize.
    /// </summary>
    public override ConditionDayTrade Read(BigEndianStream stream) {
        return new ConditionDayTrade(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterTypeConditionPriceType.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ConditionDayTrade value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.dayTradeEndTime) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.autoCancel) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
            FfiConverterTypeConditionPriceType.INSTANCE.AllocationSize(value.priceType);
    }

    public override void Write(ConditionDayTrade value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.dayTradeEndTime, stream);
            FfiConverterBoolean.INSTANCE.Write(value.autoCancel, stream);
            // The price goes through the optional-string converter, so a missing price is written
            // rather than rejected.
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            FfiConverterTypeConditionPriceType.INSTANCE.Write(value.priceType, stream);
    }
}


} // namespace DorriNix.Sdk
