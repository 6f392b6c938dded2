/*
 * Holds immutable records for realized trades, realized summaries per stock, and recover counts,
 * along with response records that pair a success flag with an optional list and an optional
 * message. Each record has a converter class that reads it from a BigEndianStream, computes its
 * encoded size, and writes it back. A converter does not touch bytes itself; it hands each field
 * to the shared INSTANCE of that field's own converter. The response converters handle their lists
 * through the optional-sequence converters. In every converter, the order of fields in Read,
 * AllocationSize and Write is the encoding, so all three must list the fields identically.
 */
namespace DorriNix.Sdk;

/// <summary>
/// Converts a Realized trade row. It has ten fields: four strings, the buy/sell action, filled
/// quantity, filled price, order type, then profit and loss as 32-bit integers.
/// </summary>
internal class FfiConverterTypeRealized: FfiConverterRustBuffer<Realized> {
    /// <summary>
    /// A single shared instance, which the other converters in this file use the same way when they
    /// delegate nested fields.
    /// </summary>
    public static FfiConverterTypeRealized INSTANCE = new FfiConverterTypeRealized();

    /// <summary>
    /// Arguments are evaluated left to right, so each Read consumes the next field from the stream.
    /// They are passed positionally, so the Realized constructor's parameter order must match this
    /// read order exactly, or values land in the wrong properties.
    /// </summary>
    public override Realized Read(BigEndianStream stream) {
        return new Realized(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterTypeOrderType.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds up the encoded size of each field using the same converters Write uses. For example,
    /// the two Int32 profit/loss fields contribute whatever FfiConverterInt32 reports for each. If
    /// a field is added to Write but not here, the size and the written bytes no longer agree.
    /// </summary>
    public override int AllocationSize(Realized value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.filledQty) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.filledPrice) +
            FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.realizedProfit) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.realizedLoss)
        );
    }

    /// <summary>
    /// Writes fields in the same order Read consumes them. Note that orderType comes after
    /// filledPrice here, unlike in RealizedSummary, so the two layouts cannot be swapped for each
    /// other.
    /// </summary>
    public override void Write(Realized value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterInt32.INSTANCE.Write(value.filledQty, stream);
            FfiConverterDouble.INSTANCE.Write(value.filledPrice, stream);
            FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterInt32.INSTANCE.Write(value.realizedProfit, stream);
            FfiConverterInt32.INSTANCE.Write(value.realizedLoss, stream);
    }
}


/// <summary>
/// A result wrapper: isSuccess, then a nullable list of Realized rows and a nullable message. Both
/// nullable fields can be absent in the encoding.
/// </summary>
public record RealizedResponse(
    bool isSuccess, 
    List<Realized>? data
    ,
    string? message
) {

    /// <summary>
    /// Redeclaring each primary-constructor parameter as an init property keeps the lowercase
    /// public names, and record equality and with-expressions use these properties.
    /// </summary>
    public bool isSuccess { get; init; } = isSuccess;
    public List<Realized>? data { get; init; } = data;
    public string? message { get; init; } = message;
}

/// <summary>
/// Encodes the wrapper as a Boolean, then an optional sequence of Realized, then an optional
/// string. A null data list or null message is handled by the optional converters rather than here.
/// </summary>
internal class FfiConverterTypeRealizedResponse: FfiConverterRustBuffer<RealizedResponse> {
    public static FfiConverterTypeRealizedResponse INSTANCE = new FfiConverterTypeRealizedResponse();

    /// <summary>
    /// The read order must match Write: the flag first, then the optional list, then the optional
    /// message.
    /// </summary>
    public override RealizedResponse Read(BigEndianStream stream) {
        return new RealizedResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeRealized.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(RealizedResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeRealized.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    public override void Write(RealizedResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeRealized.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}


/// <summary>
/// Aggregated realized result for one stock over a date range. Profit and loss are combined into
/// one 64-bit value, unlike the separate 32-bit fields in Realized.
/// </summary>
public record RealizedSummary(
    string startDate, 
    string endDate, 
    string branchNo, 
    string account, 
    string stockNo, 
    BsAction buySell, 
    OrderType orderType, 
    int filledQty, 
    double filledAvgPrice, 
    long realizedProfitAndLoss
) {

    public string startDate { get; init; } = startDate;
    public string endDate { get; init; } = endDate;
    public string branchNo { get; init; } = branchNo;
    public string account { get; init; } = account;
    public string stockNo { get; init; } = stockNo;
    public BsAction buySell { get; init; } = buySell;
    public OrderType orderType { get; init; } = orderType;
    public int filledQty { get; init; } = filledQty;
    public double filledAvgPrice { get; init; } = filledAvgPrice;
    public long realizedProfitAndLoss { get; init; } = realizedProfitAndLoss;
}

/// <summary>
/// Converts RealizedSummary using five strings, the action, order type, quantity, average price,
/// and an Int64 profit/loss.
/// </summary>
internal class FfiConverterTypeRealizedSummary: FfiConverterRustBuffer<RealizedSummary> {
    public static FfiConverterTypeRealizedSummary INSTANCE = new FfiConverterTypeRealizedSummary();

    /// <summary>
    /// Here orderType is read immediately after buySell and before filledQty. Keep this order in
    /// sync with Write and with the constructor's parameter order.
    /// </summary>
    public override RealizedSummary Read(BigEndianStream stream) {
        return new RealizedSummary(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterTypeOrderType.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size total includes eight bytes' worth of Int64 sizing for realizedProfitAndLoss, as
    /// reported by FfiConverterInt64, rather than the Int32 sizing used in Realized.
    /// </summary>
    public override int AllocationSize(RealizedSummary value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.startDate) +
            FfiConverterString.INSTANCE.AllocationSize(value.endDate) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.filledQty) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.filledAvgPrice) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.realizedProfitAndLoss)
        );
    }

    /// <summary>
    /// Must emit exactly the fields that AllocationSize counted, in the order Read expects.
    /// </summary>
    public override void Write(RealizedSummary value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.startDate, stream);
            FfiConverterString.INSTANCE.Write(value.endDate, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterInt32.INSTANCE.Write(value.filledQty, stream);
            FfiConverterDouble.INSTANCE.Write(value.filledAvgPrice, stream);
            FfiConverterInt64.INSTANCE.Write(value.realizedProfitAndLoss, stream);
    }
}


/// <summary>
/// Same shape as RealizedResponse, but the list holds RealizedSummary entries.
/// </summary>
public record RealizedSummaryResponse(
    bool isSuccess, 
    List<RealizedSummary>? data
    ,
    string? message
) {

    public bool isSuccess { get; init; } = isSuccess;
    public List<RealizedSummary>? data { get; init; } = data;
    public string? message { get; init; } = message;
}

/// <summary>
/// This mirrors FfiConverterTypeRealizedResponse; only the element type of the optional sequence
/// differs.
/// </summary>
internal class FfiConverterTypeRealizedSummaryResponse: FfiConverterRustBuffer<RealizedSummaryResponse> {
    public static FfiConverterTypeRealizedSummaryResponse INSTANCE = new FfiConverterTypeRealizedSummaryResponse();

    public override RealizedSummaryResponse Read(BigEndianStream stream) {
        return new RealizedSummaryResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeRealizedSummary.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(RealizedSummaryResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeRealizedSummary.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    public override void Write(RealizedSummaryResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeRealizedSummary.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}


/// <summary>
/// Four string identifiers plus a 64-bit recoverCount.
/// </summary>
public record Recover(
    string branchNo, 
    string account, 
    string accountType, 
    string recoverType, 
    long recoverCount
) {

    public string branchNo { get; init; } = branchNo;
    public string account { get; init; } = account;
    public string accountType { get; init; } = accountType;
    public string recoverType { get; init; } = recoverType;
    public long recoverCount { get; init; } = recoverCount;
}

/// <summary>
/// Converts Recover as four strings followed by one Int64.
/// </summary>
internal class FfiConverterTypeRecover: FfiConverterRustBuffer<Recover> {
    public static FfiConverterTypeRecover INSTANCE = new FfiConverterTypeRecover();

    /// <summary>
    /// The four strings are read in the order branchNo, account, accountType, recoverType. They are
    /// positional, so swapping two of them would misassign values without any error.
    /// </summary>
    public override Recover Read(BigEndianStream stream) {
        return new Recover(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Recover value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.accountType) +
            FfiConverterString.INSTANCE.AllocationSize(value.recoverType) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.recoverCount)
        );
    }

    /// <summary>
    /// This order must stay identical to Read and AllocationSize: the strings first, then
    /// recoverCount.
    /// </summary>
    public override void Write(Recover value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.accountType, stream);
            FfiConverterString.INSTANCE.Write(value.recoverType, stream);
            FfiConverterInt64.INSTANCE.Write(value.recoverCount, stream);
    }
}
