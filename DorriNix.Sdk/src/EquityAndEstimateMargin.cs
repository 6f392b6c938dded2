/*
 * Defines two immutable records for margin data and, for each record, a converter that moves it
 * through a big-endian byte stream. Each converter reads, sizes and writes the record field by
 * field, strings first and then doubles, in the exact order of the record's parameters. Nothing in
 * these methods writes field names or tags, so Read, AllocationSize and Write must list the fields
 * in the same sequence; reordering one of them shifts every later value. Each converter exposes
 * one static INSTANCE that can be reused.
 */
namespace DorriNix.Sdk {
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
/// <summary>
/// Margin account equity of one currency on one date.
/// </summary>
public record Equity(
    string date,
    string branchNo,
    string account,
    string currency,
    double yesterdayBalance,
    double todayBalance,
    double initialMargin,
    double maintenanceMargin,
    double clearingMargin,
    double todayEquity,
    double todayDeposit,
    double todayWithdrawal,
    double todayTradingFee,
    double todayTradingTax,
    double receivablePremium,
    double payablePremium,
    double excessMargin,
    double availableMargin,
    double disgorgement,
    double optPnl,
    double optValue,
    double optLongValue,
    double optShortValue,
    double futRealizedPnl,
    double futUnrealizedPnl,
    double buyLot,
    double sellLot
);

/// <summary>
/// Maps an Equity to and from the stream as four strings (date, branchNo, account, currency)
/// followed by twenty-three doubles, twenty-seven values in all.
/// </summary>
internal class FfiConverterTypeEquity: FfiConverterRustBuffer<Equity> {
    public override Equity Read(BigEndianStream stream) {
        // C# evaluates constructor arguments left to right, so the n-th read from the stream
        // becomes the n-th record parameter; for example, the fifth read, which is the first
        // double, becomes yesterdayBalance. A new field needs its read inserted at the matching
        // position here, in AllocationSize and in Write.
        return new Equity(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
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
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Equity value) {
        // The size is the sum of each field's own size. A longer string, such as a longer account,
        // raises the total, while each double adds whatever FfiConverterDouble reports for it.
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.yesterdayBalance) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.todayBalance) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.initialMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.maintenanceMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.clearingMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.todayEquity) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.todayDeposit) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.todayWithdrawal) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.todayTradingFee) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.todayTradingTax) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.receivablePremium) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.payablePremium) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.excessMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.availableMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.disgorgement) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optPnl) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optLongValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optShortValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.futRealizedPnl) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.futUnrealizedPnl) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.buyLot) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.sellLot);
    }

    /// <summary>
    /// Emits fields in exactly the order Read consumes them, so a value written here and read back
    /// produces an equal record.
    /// </summary>
    public override void Write(Equity value, BigEndianStream stream) {
            // The four strings go first. Read also takes four strings before any double, and this
            // keeps the first double aligned with yesterdayBalance.
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.currency, stream);
            // The doubles follow from yesterdayBalance through sellLot in parameter order. Two
            // adjacent doubles swapped here would still decode without error, but their values
            // would silently trade places.
            FfiConverterDouble.INSTANCE.Write(value.yesterdayBalance, stream);
            FfiConverterDouble.INSTANCE.Write(value.todayBalance, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.clearingMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.todayEquity, stream);
            FfiConverterDouble.INSTANCE.Write(value.todayDeposit, stream);
            FfiConverterDouble.INSTANCE.Write(value.todayWithdrawal, stream);
            FfiConverterDouble.INSTANCE.Write(value.todayTradingFee, stream);
            FfiConverterDouble.INSTANCE.Write(value.todayTradingTax, stream);
            FfiConverterDouble.INSTANCE.Write(value.receivablePremium, stream);
            FfiConverterDouble.INSTANCE.Write(value.payablePremium, stream);
            FfiConverterDouble.INSTANCE.Write(value.excessMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.availableMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.disgorgement, stream);
            FfiConverterDouble.INSTANCE.Write(value.optPnl, stream);
            FfiConverterDouble.INSTANCE.Write(value.optValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optLongValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optShortValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.futRealizedPnl, stream);
            FfiConverterDouble.INSTANCE.Write(value.futUnrealizedPnl, stream);
            FfiConverterDouble.INSTANCE.Write(value.buyLot, stream);
            FfiConverterDouble.INSTANCE.Write(value.sellLot, stream);
    }
    /// <summary>
    /// Shared instance used to convert Equity values.
    /// </summary>
    public static FfiConverterTypeEquity INSTANCE = new FfiConverterTypeEquity();
}

/// <summary>
/// A margin estimate for one currency on one date.
/// </summary>
public record EstimateMargin(
    string date,
    string currency,
    double estimateMargin
);

/// <summary>
/// Uses the same positional scheme for EstimateMargin: two strings followed by one double.
/// </summary>
internal class FfiConverterTypeEstimateMargin: FfiConverterRustBuffer<EstimateMargin> {
    public override EstimateMargin Read(BigEndianStream stream) {
        // Arguments are read left to right, as date, then currency, then estimateMargin, matching
        // the parameter order of the record.
        return new EstimateMargin(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(EstimateMargin value) {
        // The total is the two string sizes plus the size of the one double, the same fields Write
        // emits.
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.estimateMargin);
    }

    public override void Write(EstimateMargin value, BigEndianStream stream) {
            // Both leading fields are strings, so swapping date and currency here would not fail
            // on read; it would only exchange the two values in the decoded record.
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.currency, stream);
            // The double comes last, as the third value Read takes from the stream.
            FfiConverterDouble.INSTANCE.Write(value.estimateMargin, stream);
    }
    /// <summary>
    /// Shared instance used to convert EstimateMargin values.
    /// </summary>
    public static FfiConverterTypeEstimateMargin INSTANCE = new FfiConverterTypeEstimateMargin();
}
}
