/*
 * Declares the order, market and condition enums used by stock and futures or options calls, and a
 * converter for many of them that moves a value across the boundary as a four-byte integer. Each
 * converter's Read maps the integer back to an ordinal and rejects anything that is not a declared
 * member with InternalException. Write performs no such check. The converters are stateless
 * singletons reached through INSTANCE.
 */
using System;

namespace DorriNix.Sdk;

// Wire value of every enum here is its ordinal + 1, so member order is part of the format.

public enum BsAction {
    Buy,
    Sell,
}

public enum Direction {
    Up,
    Down,
}

/// <summary>
/// HistoryStatus below lists the same names without Waiting, so a shared name has different
/// ordinals in the two enums. For example, Filled is 2 here and 1 there.
/// </summary>
public enum ConditionStatus {
    Waiting,
    Triggered,
    Filled,
    Cancelled,
    Expired,
    Failed,
}

/// <summary>
/// The four members match the first four of MarketType in order, so their ordinals line up;
/// MarketType adds Emerging at ordinal 4.
/// </summary>
public enum ConditionMarketType {
    Regular,
    AfterHoursFixed,
    OddLot,
    IntradayOddLot,
}

public enum ConditionOrderType {
    Cash,
    Margin,
    Short,
}

/// <summary>
/// The members and order match PriceType, but the two are distinct types, so moving a value between
/// them needs an explicit cast or mapping.
/// </summary>
public enum ConditionPriceType {
    Limit,
    Market,
    LimitUp,
    LimitDown,
    Reference,
}

/// <summary>
/// Trading session. The first member is the regular session, the default.
/// </summary>
public enum MarketType {
    Regular,
    AfterHoursFixed,
    OddLot,
    IntradayOddLot,
    Emerging,
}

/// <summary>
/// The first member is a limit price, the default.
/// </summary>
public enum PriceType {
    Limit,
    Market,
    LimitUp,
    LimitDown,
    Reference,
}

/// <summary>
/// Rest of day, immediate or cancel, fill or kill; rest of day is the default.
/// </summary>
public enum TimeInForce {
    ROD,
    IOC,
    FOK,
}

/// <summary>
/// SecuritiesLending is last, at ordinal 4.
/// </summary>
public enum OrderType {
    Cash,
    Margin,
    Short,
    DayTradeSell,
    SecuritiesLending,
}

public enum StockType {
    Stock,
    Etf,
    Warrant,
    Bond,
}

public enum StopSign {
    Full,
    Partial,
    FullDayTrading,
}

/// <summary>
/// Time is last, at ordinal 4.
/// </summary>
public enum TriggerContent {
    LastPrice,
    BidPrice,
    AskPrice,
    Volume,
    Time,
}

public enum HistoryStatus {
    Triggered,
    Filled,
    Cancelled,
    Expired,
    Failed,
}

/// <summary>
/// The night sessions follow the day ones, so FutureNight is ordinal 2 and OptionNight is 3.
/// </summary>
public enum FutOptMarketType {
    Future,
    Option,
    FutureNight,
    OptionNight,
}

public enum FutOptOrderType {
    New,
    Close,
    Auto,
    DayTrade,
}

public enum FutOptPriceType {
    Limit,
    Market,
    RangeMarket,
    Reference,
}

public enum FutOptConditionMarketType {
    Future,
    Option,
}

/// <summary>
/// Same first three members as FutOptOrderType, but without DayTrade.
/// </summary>
public enum FutOptConditionOrderType {
    New,
    Close,
    Auto,
}

public enum FutOptConditionPriceType {
    Limit,
    Market,
    RangeMarket,
    Reference,
}

public enum TimeSliceOrderType {
    FixedInterval,
    UntilEndTime,
    UntilTotalQuantity,
}

public enum TradingType {
    Stock,
    Future,
    Option,
    Index,
}

/// <summary>
/// Equal is last, at ordinal 4; adding a comparison before it would shift Equal's value.
/// </summary>
public enum Operator {
    GreaterThanOrEqual,
    LessThanOrEqual,
    GreaterThan,
    LessThan,
    Equal,
}

internal class FfiConverterTypeMarketType: FfiConverterRustBuffer<MarketType> {
    public static FfiConverterTypeMarketType INSTANCE = new FfiConverterTypeMarketType();

    public override MarketType Read(BigEndianStream stream) {
        // Example: wire 1 gives ordinal 0, Regular, and wire 5 gives 4, Emerging. Wire 0 or 6
        // gives -1 or 5, neither of which is defined, so both throw.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(MarketType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeMarketType.Read()");
        return (MarketType)value;
    }

    public override int AllocationSize(MarketType value) {
        // Always four bytes, matching the WriteInt below, whatever the member.
        return 4;
    }

    public override void Write(MarketType value, BigEndianStream stream) {
        // No check happens here: a cast value such as (MarketType)9 is written as 10 and only
        // rejected when read back.
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypePriceType: FfiConverterRustBuffer<PriceType> {
    public static FfiConverterTypePriceType INSTANCE = new FfiConverterTypePriceType();

    public override PriceType Read(BigEndianStream stream) {
        // Reference is ordinal 4, so it travels as 5, and 6 is the first wire value to fail.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(PriceType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypePriceType.Read()");
        return (PriceType)value;
    }

    public override int AllocationSize(PriceType value) {
        return 4;
    }

    public override void Write(PriceType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeTimeInForce: FfiConverterRustBuffer<TimeInForce> {
    public static FfiConverterTypeTimeInForce INSTANCE = new FfiConverterTypeTimeInForce();

    public override TimeInForce Read(BigEndianStream stream) {
        // With three members, only wire values 1 to 3 pass, and FOK travels as 3.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(TimeInForce), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTimeInForce.Read()");
        return (TimeInForce)value;
    }

    public override int AllocationSize(TimeInForce value) {
        return 4;
    }

    public override void Write(TimeInForce value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeOrderType: FfiConverterRustBuffer<OrderType> {
    public static FfiConverterTypeOrderType INSTANCE = new FfiConverterTypeOrderType();

    public override OrderType Read(BigEndianStream stream) {
        // DayTradeSell is ordinal 3 and travels as 4.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(OrderType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeOrderType.Read()");
        return (OrderType)value;
    }

    public override int AllocationSize(OrderType value) {
        return 4;
    }

    public override void Write(OrderType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeStockType: FfiConverterRustBuffer<StockType> {
    public static FfiConverterTypeStockType INSTANCE = new FfiConverterTypeStockType();

    public override StockType Read(BigEndianStream stream) {
        // Bond travels as 4, and 5 throws.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(StockType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeStockType.Read()");
        return (StockType)value;
    }

    public override int AllocationSize(StockType value) {
        return 4;
    }

    public override void Write(StockType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeStopSign: FfiConverterRustBuffer<StopSign> {
    public static FfiConverterTypeStopSign INSTANCE = new FfiConverterTypeStopSign();

    public override StopSign Read(BigEndianStream stream) {
        // Only 1 to 3 are accepted, with FullDayTrading as 3.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(StopSign), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeStopSign.Read()");
        return (StopSign)value;
    }

    public override int AllocationSize(StopSign value) {
        return 4;
    }

    public override void Write(StopSign value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeTriggerContent: FfiConverterRustBuffer<TriggerContent> {
    public static FfiConverterTypeTriggerContent INSTANCE = new FfiConverterTypeTriggerContent();

    public override TriggerContent Read(BigEndianStream stream) {
        // LastPrice travels as 1 and Time as 5.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(TriggerContent), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTriggerContent.Read()");
        return (TriggerContent)value;
    }

    public override int AllocationSize(TriggerContent value) {
        return 4;
    }

    public override void Write(TriggerContent value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeHistoryStatus: FfiConverterRustBuffer<HistoryStatus> {
    public static FfiConverterTypeHistoryStatus INSTANCE = new FfiConverterTypeHistoryStatus();

    public override HistoryStatus Read(BigEndianStream stream) {
        // Wire 1 is Triggered here, since this enum starts at Triggered rather than Waiting.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(HistoryStatus), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeHistoryStatus.Read()");
        return (HistoryStatus)value;
    }

    public override int AllocationSize(HistoryStatus value) {
        return 4;
    }

    public override void Write(HistoryStatus value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeFutOptMarketType: FfiConverterRustBuffer<FutOptMarketType> {
    public static FfiConverterTypeFutOptMarketType INSTANCE = new FfiConverterTypeFutOptMarketType();

    public override FutOptMarketType Read(BigEndianStream stream) {
        // OptionNight travels as 4, and anything above throws.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(FutOptMarketType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeFutOptMarketType.Read()");
        return (FutOptMarketType)value;
    }

    public override int AllocationSize(FutOptMarketType value) {
        return 4;
    }

    public override void Write(FutOptMarketType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeFutOptOrderType: FfiConverterRustBuffer<FutOptOrderType> {
    public static FfiConverterTypeFutOptOrderType INSTANCE = new FfiConverterTypeFutOptOrderType();

    public override FutOptOrderType Read(BigEndianStream stream) {
        // DayTrade is ordinal 3, wire 4.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(FutOptOrderType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeFutOptOrderType.Read()");
        return (FutOptOrderType)value;
    }

    public override int AllocationSize(FutOptOrderType value) {
        return 4;
    }

    public override void Write(FutOptOrderType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeFutOptPriceType: FfiConverterRustBuffer<FutOptPriceType> {
    public static FfiConverterTypeFutOptPriceType INSTANCE = new FfiConverterTypeFutOptPriceType();

    public override FutOptPriceType Read(BigEndianStream stream) {
        // RangeMarket is ordinal 2, wire 3.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(FutOptPriceType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeFutOptPriceType.Read()");
        return (FutOptPriceType)value;
    }

    public override int AllocationSize(FutOptPriceType value) {
        return 4;
    }

    public override void Write(FutOptPriceType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeFutOptConditionMarketType: FfiConverterRustBuffer<FutOptConditionMarketType> {
    public static FfiConverterTypeFutOptConditionMarketType INSTANCE = new FfiConverterTypeFutOptConditionMarketType();

    public override FutOptConditionMarketType Read(BigEndianStream stream) {
        // Only wire values 1 and 2 are valid, for Future and Option.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(FutOptConditionMarketType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeFutOptConditionMarketType.Read()");
        return (FutOptConditionMarketType)value;
    }

    public override int AllocationSize(FutOptConditionMarketType value) {
        return 4;
    }

    public override void Write(FutOptConditionMarketType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeFutOptConditionOrderType: FfiConverterRustBuffer<FutOptConditionOrderType> {
    public static FfiConverterTypeFutOptConditionOrderType INSTANCE = new FfiConverterTypeFutOptConditionOrderType();

    public override FutOptConditionOrderType Read(BigEndianStream stream) {
        // Three members, so wire 4 is already rejected here, though it is valid for
        // FutOptOrderType.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(FutOptConditionOrderType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeFutOptConditionOrderType.Read()");
        return (FutOptConditionOrderType)value;
    }

    public override int AllocationSize(FutOptConditionOrderType value) {
        return 4;
    }

    public override void Write(FutOptConditionOrderType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeFutOptConditionPriceType: FfiConverterRustBuffer<FutOptConditionPriceType> {
    public static FfiConverterTypeFutOptConditionPriceType INSTANCE = new FfiConverterTypeFutOptConditionPriceType();

    public override FutOptConditionPriceType Read(BigEndianStream stream) {
        // Same range as FutOptPriceType, 1 to 4, but the result is the condition type.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(FutOptConditionPriceType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeFutOptConditionPriceType.Read()");
        return (FutOptConditionPriceType)value;
    }

    public override int AllocationSize(FutOptConditionPriceType value) {
        return 4;
    }

    public override void Write(FutOptConditionPriceType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeTimeSliceOrderType: FfiConverterRustBuffer<TimeSliceOrderType> {
    public static FfiConverterTypeTimeSliceOrderType INSTANCE = new FfiConverterTypeTimeSliceOrderType();

    public override TimeSliceOrderType Read(BigEndianStream stream) {
        // UntilTotalQuantity is ordinal 2 and travels as 3.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(TimeSliceOrderType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTimeSliceOrderType.Read()");
        return (TimeSliceOrderType)value;
    }

    public override int AllocationSize(TimeSliceOrderType value) {
        return 4;
    }

    public override void Write(TimeSliceOrderType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeTradingType: FfiConverterRustBuffer<TradingType> {
    public static FfiConverterTypeTradingType INSTANCE = new FfiConverterTypeTradingType();

    public override TradingType Read(BigEndianStream stream) {
        // Index is ordinal 3 and travels as 4.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(TradingType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeTradingType.Read()");
        return (TradingType)value;
    }

    public override int AllocationSize(TradingType value) {
        return 4;
    }

    public override void Write(TradingType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}

internal class FfiConverterTypeOperator: FfiConverterRustBuffer<Operator> {
    public static FfiConverterTypeOperator INSTANCE = new FfiConverterTypeOperator();

    public override Operator Read(BigEndianStream stream) {
        // GreaterThanOrEqual travels as 1 and Equal as 5, and 0 always fails because it maps to
        // -1.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(Operator), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeOperator.Read()");
        return (Operator)value;
    }

    public override int AllocationSize(Operator value) {
        return 4;
    }

    public override void Write(Operator value, BigEndianStream stream) {
        // Like the other Write methods, this trusts the value and writes ordinal plus one without
        // checking it.
        stream.WriteInt((int)value + 1);
    }
}
