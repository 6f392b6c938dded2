/*
 * Declares four public records, BatchResult, CancelResult, CloseRecord and Condition, plus an
 * internal converter for each that reads, sizes and writes the record on a BigEndianStream. Each
 * converter walks the record's fields in one fixed order, handing every field to a per-type
 * converter's shared INSTANCE, so nested types such as Reply or CallPut are encoded by their own
 * converters. Read, AllocationSize and Write in a converter must list the same fields in the same
 * order, because the stream holds no field names and values are only told apart by position.
 */
namespace DorriNix.Sdk;


/// <summary>
/// Positional record whose constructor order is also the order its converter reads and writes the
/// fields; functionType is a plain int carried through unchanged.
/// </summary>
public record BatchResult(
    int functionType,
    string date,
    string branchNo,
    string account,
    string batchSeqNo
);

/// <summary>
/// Encodes a BatchResult as an Int32 followed by four strings, in constructor order.
/// </summary>
internal class FfiConverterTypeBatchResult : FfiConverterRustBuffer<BatchResult> {
    /// <summary>
    /// Consumes exactly the bytes Write produces; swapping two string lines here would still
    /// compile but would put, for example, the branchNo text into date.
    /// </summary>
    public override BatchResult Read(BigEndianStream stream) {
        return new BatchResult(
            functionType: FfiConverterInt32.INSTANCE.Read(stream),
            date: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            batchSeqNo: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sum of each field's encoded size, in the same order Write emits them, so the total is the
    /// byte count that Write will add to the stream.
    /// </summary>
    public override int AllocationSize(BatchResult value) {
        return
            FfiConverterInt32.INSTANCE.AllocationSize(value.functionType) +
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.batchSeqNo);
    }

    /// <summary>
    /// Must stay in step with Read: adding a field means adding it at the same position in Read,
    /// AllocationSize and Write.
    /// </summary>
    public override void Write(BatchResult value, BigEndianStream stream) {
        FfiConverterInt32.INSTANCE.Write(value.functionType, stream);
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.batchSeqNo, stream);
    }

    /// <summary>
    /// Shared instance that other converters call when a BatchResult is nested inside them.
    /// </summary>
    public static FfiConverterTypeBatchResult INSTANCE = new FfiConverterTypeBatchResult();
}

/// <summary>
/// Wraps a single Reply, so its encoding is exactly the Reply encoding with nothing added before or
/// after.
/// </summary>
public record CancelResult(
    Reply reply
);

/// <summary>
/// Every method simply delegates to the Reply converter, so a change to how Reply is encoded
/// changes CancelResult with it.
/// </summary>
internal class FfiConverterTypeCancelResult : FfiConverterRustBuffer<CancelResult> {
    public override CancelResult Read(BigEndianStream stream) {
        return new CancelResult(
            reply: FfiConverterTypeReply.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(CancelResult value) {
        return
            FfiConverterTypeReply.INSTANCE.AllocationSize(value.reply);
    }

    public override void Write(CancelResult value, BigEndianStream stream) {
        FfiConverterTypeReply.INSTANCE.Write(value.reply, stream);
    }

    public static FfiConverterTypeCancelResult INSTANCE = new FfiConverterTypeCancelResult();
}

/// <summary>
/// Nullable members (strikePrice, callPut, transactionFee, tax) are encoded through optional
/// converters, while price and the ints are always present.
/// </summary>
public record CloseRecord(
    string date,
    string branchNo,
    string account,
    int positionKind,
    string orderNo,
    FutOptOrderType orderType,
    string market,
    string symbol,
    string expiryDate,
    double? strikePrice,
    CallPut? callPut,
    BsAction buySell,
    double price,
    int origLots,
    double? transactionFee,
    double? tax
);

/// <summary>
/// Encodes sixteen fields in constructor order, mixing strings, ints, doubles, enums and optionals.
/// </summary>
internal class FfiConverterTypeCloseRecord : FfiConverterRustBuffer<CloseRecord> {
    /// <summary>
    /// Each optional converter reads its own presence marker, so a null strikePrice and a present
    /// one take a different number of bytes and all later fields shift to match.
    /// </summary>
    public override CloseRecord Read(BigEndianStream stream) {
        return new CloseRecord(
            date: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            positionKind: FfiConverterInt32.INSTANCE.Read(stream),
            orderNo: FfiConverterString.INSTANCE.Read(stream),
            orderType: FfiConverterTypeFutOptOrderType.INSTANCE.Read(stream),
            market: FfiConverterString.INSTANCE.Read(stream),
            symbol: FfiConverterString.INSTANCE.Read(stream),
            expiryDate: FfiConverterString.INSTANCE.Read(stream),
            strikePrice: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            callPut: FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            price: FfiConverterDouble.INSTANCE.Read(stream),
            origLots: FfiConverterInt32.INSTANCE.Read(stream),
            transactionFee: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            tax: FfiConverterOptionalDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Depends on the values, not only the type: a string's size grows with its text and an
    /// optional's size depends on whether it holds a value.
    /// </summary>
    public override int AllocationSize(CloseRecord value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.positionKind) +
            FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
            FfiConverterTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterString.INSTANCE.AllocationSize(value.market) +
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterString.INSTANCE.AllocationSize(value.expiryDate) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePrice) +
            FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPut) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.price) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.origLots) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.transactionFee) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.tax);
    }

    /// <summary>
    /// Write order here is the wire order; buySell uses the BSAction converter although the record
    /// type is named BsAction.
    /// </summary>
    public override void Write(CloseRecord value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
        FfiConverterString.INSTANCE.Write(value.orderNo, stream);
        FfiConverterTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
        FfiConverterString.INSTANCE.Write(value.market, stream);
        FfiConverterString.INSTANCE.Write(value.symbol, stream);
        FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
        FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
        FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
        FfiConverterDouble.INSTANCE.Write(value.price, stream);
        FfiConverterInt32.INSTANCE.Write(value.origLots, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.transactionFee, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.tax, stream);
    }

    public static FfiConverterTypeCloseRecord INSTANCE = new FfiConverterTypeCloseRecord();
}

/// <summary>
/// One trigger of a conditional order.
/// </summary>
public record Condition(
    TradingType marketType,
    string symbol,
    TriggerContent trigger,
    string triggerValue,
    Operator comparison
);

/// <summary>
/// Encodes a Condition as TradingType, symbol, TriggerContent, trigger value and Operator, in that
/// order.
/// </summary>
internal class FfiConverterTypeCondition : FfiConverterRustBuffer<Condition> {
    public override Condition Read(BigEndianStream stream) {
        return new Condition(
            marketType: FfiConverterTypeTradingType.INSTANCE.Read(stream),
            symbol: FfiConverterString.INSTANCE.Read(stream),
            trigger: FfiConverterTypeTriggerContent.INSTANCE.Read(stream),
            triggerValue: FfiConverterString.INSTANCE.Read(stream),
            comparison: FfiConverterTypeOperator.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// triggerValue is held as a string rather than a number, so its size depends on its text
    /// length like symbol's.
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
    /// Mirrors Read field for field; reordering comparison ahead of triggerValue would make the
    /// other side read a string where it expects an Operator.
    /// </summary>
    public override void Write(Condition value, BigEndianStream stream) {
        FfiConverterTypeTradingType.INSTANCE.Write(value.marketType, stream);
        FfiConverterString.INSTANCE.Write(value.symbol, stream);
        FfiConverterTypeTriggerContent.INSTANCE.Write(value.trigger, stream);
        FfiConverterString.INSTANCE.Write(value.triggerValue, stream);
        FfiConverterTypeOperator.INSTANCE.Write(value.comparison, stream);
    }

    /// <summary>
    /// Shared instance used wherever a Condition is nested in another encoded value.
    /// </summary>
    public static FfiConverterTypeCondition INSTANCE = new FfiConverterTypeCondition();
}
