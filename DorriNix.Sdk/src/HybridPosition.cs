/*
 * Holds one position record with twenty-six values (date, branch and account strings, contract
 * details, lot counts, margin and option valuation figures, and a list of spread entries) and
 * converts it to and from a big-endian byte stream. The record itself only carries the data;
 * FfiConverterTypeHybridPosition does all encoding through a shared INSTANCE. Read rebuilds a
 * record by pulling fields in a fixed order, and Write emits them in that same order.
 * AllocationSize sums the per-field sizes, so all three must stay aligned field by field.
 */
using System.Collections.Generic;

namespace DorriNix.Sdk;

/// <summary>
/// As a record it gets value equality over all properties, but spreads is a List and is compared by
/// reference, so two records holding equal yet distinct lists are not equal. The init-only
/// properties allow "with" expressions to copy a record with single fields changed.
/// </summary>
public record HybridPosition
{
    /// <summary>
    /// Only assigns, with no validation, so null strings or a null spreads list are stored as
    /// given; the parameter order is the stream order that Read relies on.
    /// </summary>
    public HybridPosition(string date, string branchNo, string account, bool isSpread, int positionKind, string symbol, string expiryDate, double? strikePrice, CallPut? callPut, BsAction buySell, double? price, long origLots, long tradableLot, FutOptOrderType? orderType, string? currency, string marketPrice, double initialMargin, double maintenanceMargin, double clearingMargin, double initialMarginAllSingle, double optValue, double optLongValue, double optShortValue, double profitOrLoss, double premium, List<SpreadPosition> spreads)
    {
        
        this.date = date;
        
        this.branchNo = branchNo;
        
        this.account = account;
        
        this.isSpread = isSpread;
        
        this.positionKind = positionKind;
        
        this.symbol = symbol;
        
        this.expiryDate = expiryDate;
        
        this.strikePrice = strikePrice;
        
        this.callPut = callPut;
        
        this.buySell = buySell;
        
        this.price = price;
        
        this.origLots = origLots;
        
        this.tradableLot = tradableLot;
        
        this.orderType = orderType;
        
        this.currency = currency;
        
        this.marketPrice = marketPrice;
        
        this.initialMargin = initialMargin;
        
        this.maintenanceMargin = maintenanceMargin;
        
        this.clearingMargin = clearingMargin;
        
        this.initialMarginAllSingle = initialMarginAllSingle;
        
        this.optValue = optValue;
        
        this.optLongValue = optLongValue;
        
        this.optShortValue = optShortValue;
        
        this.profitOrLoss = profitOrLoss;
        
        this.premium = premium;
        
        // The list is kept by reference, so later changes to the caller's list show through this
        // record.
        this.spreads = spreads;
    }

    public string date { get; init; }
    public string branchNo { get; init; }
    public string account { get; init; }
    public bool isSpread { get; init; }
    public int positionKind { get; init; }
    public string symbol { get; init; }
    public string expiryDate { get; init; }
    /// <summary>
    /// This property, callPut, price, orderType and currency are nullable and go through optional
    /// converters that accept null; every other field uses a converter for a plain value.
    /// </summary>
    public double? strikePrice { get; init; }
    public CallPut? callPut { get; init; }
    public BsAction buySell { get; init; }
    public double? price { get; init; }
    /// <summary>
    /// origLots and tradableLot are 64-bit and use the Int64 converter, while positionKind is
    /// 32-bit and uses Int32.
    /// </summary>
    public long origLots { get; init; }
    public long tradableLot { get; init; }
    public FutOptOrderType? orderType { get; init; }
    public string? currency { get; init; }
    /// <summary>
    /// Unlike price, which is a nullable double, marketPrice is a string and goes through the
    /// string converter.
    /// </summary>
    public string marketPrice { get; init; }
    public double initialMargin { get; init; }
    public double maintenanceMargin { get; init; }
    public double clearingMargin { get; init; }
    public double initialMarginAllSingle { get; init; }
    public double optValue { get; init; }
    public double optLongValue { get; init; }
    public double optShortValue { get; init; }
    public double profitOrLoss { get; init; }
    public double premium { get; init; }
    public List<SpreadPosition> spreads { get; init; }
}
class FfiConverterTypeHybridPosition: FfiConverterRustBuffer<HybridPosition> {
    /// <summary>
    /// One shared instance serves every read and write; the converter holds no per-call state.
    /// </summary>
    public static FfiConverterTypeHybridPosition INSTANCE = new FfiConverterTypeHybridPosition();

    /// <summary>
    /// C# evaluates arguments left to right, so the converters below consume the stream in the
    /// order of the constructor parameters. Reordering them would put bytes into the wrong fields
    /// without any error whenever the types happen to line up, for example swapping the adjacent
    /// doubles initialMargin and maintenanceMargin.
    /// </summary>
    public override HybridPosition Read(BigEndianStream stream) {
        return new HybridPosition(FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterBoolean.INSTANCE.Read(stream), FfiConverterInt32.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream), FfiConverterTypeBSAction.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterInt64.INSTANCE.Read(stream), FfiConverterInt64.INSTANCE.Read(stream), FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream), FfiConverterOptionalString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterDouble.INSTANCE.Read(stream), FfiConverterOptionalSequenceTypeSpreadPosition.INSTANCE.Read(stream));
    }
    
    /// <summary>
    /// Adds up each field's size as reported by the same converter Write uses for that field; the
    /// total matches what Write emits only while both methods list the same converters in the same
    /// order.
    /// </summary>
    public override int AllocationSize(HybridPosition value) {
        return (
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
            FfiConverterOptionalSequenceTypeSpreadPosition.INSTANCE.AllocationSize(value.spreads)
        );
    }

    /// <summary>
    /// Emits fields in exactly the order Read consumes them; a new field must go at the same
    /// position here, in Read, in AllocationSize and in the constructor.
    /// </summary>
    public override void Write(HybridPosition value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        // The flag is written on its own, and nothing here checks it against whether spreads has
        // any entries.
        FfiConverterBoolean.INSTANCE.Write(value.isSpread, stream);
        FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
        FfiConverterString.INSTANCE.Write(value.symbol, stream);
        FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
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
        // spreads uses the optional-sequence converter here, in Read and in AllocationSize; if the
        // list type changes, all three calls must change together.
        FfiConverterOptionalSequenceTypeSpreadPosition.INSTANCE.Write(value.spreads, stream);
    }
}
