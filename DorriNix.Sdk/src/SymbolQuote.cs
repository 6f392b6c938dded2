/*
 * Holds one market quote snapshot as an immutable record and converts it to and from a flat
 * BigEndianStream. FfiConverterTypeSymbolQuote writes the 24 properties one after another through
 * per-field converters, AllocationSize adds up the sizes those same converters report, and Read
 * rebuilds the record by consuming the stream in the same order. The three methods share no state
 * and agree only on field order and on which converter each field uses, so any change to one must
 * be repeated in the other two. SymbolQuoteResponse pairs a quote with a success flag and a
 * message.
 */
using System.Runtime.CompilerServices;
using System.Buffers;
using System.Net.Http;
namespace DorriNix.Sdk;



/// <summary>
/// Because the record declares an ordinary constructor rather than a positional parameter list, it
/// gets no compiler-made Deconstruct. It still gets value equality over all 24 properties, so two
/// quotes are equal only when every price, volume and string matches.
/// </summary>
public record SymbolQuote
{

    /// <summary>
    /// Parameter order here is the wire order. Read passes freshly decoded values straight into
    /// this constructor, so reordering parameters without reordering Write and Read would silently
    /// shift values into the wrong properties.
    /// </summary>
    public SymbolQuote(string market, string symbol, bool istibOrPsb, MarketType marketType, int? status, double? referencePrice, int unit, string updateTime, double? limitupPrice, double? limitdownPrice, double? openPrice, double? highPrice, double? lowPrice, double? lastPrice, long? totalVolume, long? totalTransaction, long? totalValue, long? lastSize, long? lastTransaction, long? lastValue, double? bidPrice, long? bidVolume, double? askPrice, long? askVolume) {
        this.market = market;
        this.symbol = symbol;
        this.istibOrPsb = istibOrPsb;
        this.marketType = marketType;
        this.status = status;
        this.referencePrice = referencePrice;
        this.unit = unit;
        this.updateTime = updateTime;
        this.limitupPrice = limitupPrice;
        this.limitdownPrice = limitdownPrice;
        this.openPrice = openPrice;
        this.highPrice = highPrice;
        this.lowPrice = lowPrice;
        this.lastPrice = lastPrice;
        this.totalVolume = totalVolume;
        this.totalTransaction = totalTransaction;
        this.totalValue = totalValue;
        this.lastSize = lastSize;
        this.lastTransaction = lastTransaction;
        this.lastValue = lastValue;
        this.bidPrice = bidPrice;
        this.bidVolume = bidVolume;
        this.askPrice = askPrice;
        this.askVolume = askVolume;
    }

    public string market { get; init; }
    public string symbol { get; init; }
    /// <summary>
    /// Encoded as a plain boolean, so it is always present, unlike the nullable numeric fields.
    /// </summary>
    public bool istibOrPsb { get; init; }
    public MarketType marketType { get; init; }
    public int? status { get; init; }
    public double? referencePrice { get; init; }
    /// <summary>
    /// Unlike its neighbours status and referencePrice, unit is a non-nullable int written with
    /// FfiConverterInt32, so a quote always carries a value for it.
    /// </summary>
    public int unit { get; init; }
    /// <summary>
    /// Kept as a string exactly as received, with no parsing into a date or time type.
    /// </summary>
    public string updateTime { get; init; }
    public double? limitupPrice { get; init; }
    public double? limitdownPrice { get; init; }
    public double? openPrice { get; init; }
    public double? highPrice { get; init; }
    public double? lowPrice { get; init; }
    public double? lastPrice { get; init; }
    public long? totalVolume { get; init; }
    public long? totalTransaction { get; init; }
    public long? totalValue { get; init; }
    public long? lastSize { get; init; }
    public long? lastTransaction { get; init; }
    public long? lastValue { get; init; }
    public double? bidPrice { get; init; }
    public long? bidVolume { get; init; }
    public double? askPrice { get; init; }
    public long? askVolume { get; init; }

    /// <summary>
    /// Hand-written counterpart to the constructor so that positional deconstruction such as var
    /// (market, symbol, ...) = quote works. The 24 out parameters follow the constructor order, so
    /// a caller must list every one of them in that order.
    /// </summary>
    public void Deconstruct(out string market, out string symbol, out bool istibOrPsb, out MarketType marketType, out int? status, out double? referencePrice, out int unit, out string updateTime, out double? limitupPrice, out double? limitdownPrice, out double? openPrice, out double? highPrice, out double? lowPrice, out double? lastPrice, out long? totalVolume, out long? totalTransaction, out long? totalValue, out long? lastSize, out long? lastTransaction, out long? lastValue, out double? bidPrice, out long? bidVolume, out double? askPrice, out long? askVolume) {
        market = this.market;
        symbol = this.symbol;
        istibOrPsb = this.istibOrPsb;
        marketType = this.marketType;
        status = this.status;
        referencePrice = this.referencePrice;
        unit = this.unit;
        updateTime = this.updateTime;
        limitupPrice = this.limitupPrice;
        limitdownPrice = this.limitdownPrice;
        openPrice = this.openPrice;
        highPrice = this.highPrice;
        lowPrice = this.lowPrice;
        lastPrice = this.lastPrice;
        totalVolume = this.totalVolume;
        totalTransaction = this.totalTransaction;
        totalValue = this.totalValue;
        lastSize = this.lastSize;
        lastTransaction = this.lastTransaction;
        lastValue = this.lastValue;
        bidPrice = this.bidPrice;
        bidVolume = this.bidVolume;
        askPrice = this.askPrice;
        askVolume = this.askVolume;
    }
}





/// <summary>
/// Encodes and decodes SymbolQuote by delegating each property to the converter for its type:
/// string, boolean, MarketType, nullable or plain int, nullable double and nullable long.
/// </summary>
internal class  FfiConverterTypeSymbolQuote: FfiConverterRustBuffer<SymbolQuote> {
    /// <summary>
    /// A shared instance; the converter keeps no fields, so one instance serves every call.
    /// </summary>
    public static FfiConverterTypeSymbolQuote INSTANCE = new FfiConverterTypeSymbolQuote();

    /// <summary>
    /// C# evaluates arguments left to right, so each Read call consumes the stream in constructor
    /// parameter order. For example, after market, symbol, istibOrPsb, marketType, status and
    /// referencePrice, the seventh read uses FfiConverterInt32 for unit, matching the seventh
    /// Write. A mismatch of even one converter misaligns every field that follows.
    /// </summary>
    public override SymbolQuote Read(BigEndianStream stream) => new SymbolQuote( FfiConverterString.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterBoolean.INSTANCE.Read(stream), FfiConverterTypeMarketType.INSTANCE.Read(stream), FfiConverterOptionalInt32.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterInt32.INSTANCE.Read(stream), FfiConverterString.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream), FfiConverterOptionalDouble.INSTANCE.Read(stream), FfiConverterOptionalInt64.INSTANCE.Read(stream));
    
    /// <summary>
    /// Sums the size each field converter reports for this value. Because strings and nullable
    /// fields can vary in encoded size, the total depends on the instance. The same converters as
    /// in Write are used so the sum covers exactly the bytes Write will emit.
    /// </summary>
    public override int AllocationSize(SymbolQuote value) => (
          FfiConverterString.INSTANCE.AllocationSize(value.market) +
          FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
          FfiConverterBoolean.INSTANCE.AllocationSize(value.istibOrPsb) +
          FfiConverterTypeMarketType.INSTANCE.AllocationSize(value.marketType) +
          FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.referencePrice) +
          FfiConverterInt32.INSTANCE.AllocationSize(value.unit) +
          FfiConverterString.INSTANCE.AllocationSize(value.updateTime) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.limitupPrice) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.limitdownPrice) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.openPrice) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.highPrice) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.lowPrice) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.lastPrice) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalVolume) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalTransaction) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalValue) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.lastSize) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.lastTransaction) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.lastValue) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.bidPrice) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.bidVolume) +
          FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.askPrice) +
          FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.askVolume)
    );
    
    /// <summary>
    /// Writes the fields in constructor order with the same converter per field as Read and
    /// AllocationSize. The statements carry no separators or field names, so the order alone tells
    /// the reader which bytes belong to which property.
    /// </summary>
    public override void Write(SymbolQuote value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.market, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterBoolean.INSTANCE.Write(value.istibOrPsb, stream);
            // MarketType goes through its own converter, so how it is represented on the wire is
            // decided there rather than here.
            FfiConverterTypeMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.referencePrice, stream);
            FfiConverterInt32.INSTANCE.Write(value.unit, stream);
            FfiConverterString.INSTANCE.Write(value.updateTime, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.limitupPrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.limitdownPrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.openPrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.highPrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.lowPrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.lastPrice, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalVolume, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalTransaction, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalValue, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.lastSize, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.lastTransaction, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.lastValue, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.bidPrice, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.bidVolume, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.askPrice, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.askVolume, stream);
    }
}



/// <summary>
/// Wraps a quote with isSuccess and message. Nothing in this record ties isSuccess to the contents
/// of data or message; a caller must check isSuccess before relying on data.
/// </summary>
public record SymbolQuoteResponse
{

    public SymbolQuoteResponse(bool isSuccess, SymbolQuote data, string message) {
        this.isSuccess = isSuccess;
        this.data = data;
        this.message = message;
    }

    public bool isSuccess { get; init; }
    public SymbolQuote data { get; init; }
    public string message { get; init; }

    /// <summary>
    /// Lets callers write var (ok, quote, msg) = response, with the outputs in constructor order.
    /// </summary>
    public void Deconstruct(out bool isSuccess, out SymbolQuote data, out string message) {
        isSuccess = this.isSuccess;
        data = this.data;
        message = this.message;
    }
}
