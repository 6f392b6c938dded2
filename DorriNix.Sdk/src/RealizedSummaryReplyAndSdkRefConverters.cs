/*
 * Converts five record types to and from a big-endian byte stream, so they can cross the boundary
 * to native code as a single buffer. Each converter has three members that must agree on the same
 * field order and field types: Read rebuilds a value from the stream, AllocationSize sums the
 * bytes each field will take, and Write emits the fields. Nested fields are handled by the shared
 * singleton converters for strings, numbers, optionals, sequences and other record types. If a
 * field is added, removed or reordered, all three members and the native side must change
 * together, or later fields will be decoded from the wrong bytes.
 */
namespace DorriNix.Sdk;

/// <summary>
/// Encodes a RealizedSummary as five strings, then the buy/sell action, then the order type, then
/// filled quantity (Int32), average price (Double) and realized profit and loss (Int64).
/// </summary>
internal class FfiConverterTypeRealizedSummary: FfiConverterRustBuffer<RealizedSummary> {
    /// <summary>
    /// Shared stateless instance, which the sequence and optional converters can reuse without
    /// allocating a new one.
    /// </summary>
    public static FfiConverterTypeRealizedSummary INSTANCE = new FfiConverterTypeRealizedSummary();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so the stream is consumed in the order
    /// written here. The order of these calls must match the constructor parameters. Swapping two
    /// string reads, such as branchNo and account, raises no error but silently puts each value in
    /// the other field.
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
    /// Sums the encoded size of every field, which is used to size the buffer before Write. An
    /// undercount here would leave too little space for Write.
    /// </summary>
    public override int AllocationSize(RealizedSummary value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.startDate) +
            FfiConverterString.INSTANCE.AllocationSize(value.endDate) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.filledQty) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.filledAvgPrice) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.realizedProfitAndLoss);
    }

    /// <summary>
    /// Writes the fields in exactly the order Read consumes them; the stream has no field tags, so
    /// only position identifies each field.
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
/// Encodes the query result as a success flag, an optional list of summaries and an optional
/// message, in that order.
/// </summary>
internal class FfiConverterTypeRealizedSummaryResponse: FfiConverterRustBuffer<RealizedSummaryResponse> {
    public static FfiConverterTypeRealizedSummaryResponse INSTANCE = new FfiConverterTypeRealizedSummaryResponse();

    /// <summary>
    /// The data and message fields are optional, so either may come back absent even when isSuccess
    /// is true; callers must check each one.
    /// </summary>
    public override RealizedSummaryResponse Read(BigEndianStream stream) {
        return new RealizedSummaryResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeRealizedSummary.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size of the optional list grows with the number of summaries, because each element is
    /// sized through the RealizedSummary converter.
    /// </summary>
    public override int AllocationSize(RealizedSummaryResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeRealizedSummary.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(RealizedSummaryResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalSequenceTypeRealizedSummary.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}

/// <summary>
/// Encodes a Recover record as four strings (branch, account, account type, recover type) followed
/// by an Int64 count.
/// </summary>
internal class FfiConverterTypeRecover: FfiConverterRustBuffer<Recover> {
    public static FfiConverterTypeRecover INSTANCE = new FfiConverterTypeRecover();

    /// <summary>
    /// The four leading fields are all strings, so a wrong read order is not detected and simply
    /// shifts values between fields.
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
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.accountType) +
            FfiConverterString.INSTANCE.AllocationSize(value.recoverType) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.recoverCount);
    }

    public override void Write(Recover value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.accountType, stream);
        FfiConverterString.INSTANCE.Write(value.recoverType, stream);
        FfiConverterInt64.INSTANCE.Write(value.recoverCount, stream);
    }
}

/// <summary>
/// Encodes a Reply as two strings: the reply code, then the advisory text.
/// </summary>
internal class FfiConverterTypeReply: FfiConverterRustBuffer<Reply> {
    public static FfiConverterTypeReply INSTANCE = new FfiConverterTypeReply();

    /// <summary>
    /// The reply code is read first, then the advisory.
    /// </summary>
    public override Reply Read(BigEndianStream stream) {
        return new Reply(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Reply value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.replyCode) +
            FfiConverterString.INSTANCE.AllocationSize(value.advisory);
    }

    public override void Write(Reply value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.replyCode, stream);
        FfiConverterString.INSTANCE.Write(value.advisory, stream);
    }
}

/// <summary>
/// Encodes an SdkRef as four nested values: stock, accounting, futopt and futoptAccounting. Each
/// one is passed to its own type's converter.
/// </summary>
internal class FfiConverterTypeSdkRef: FfiConverterRustBuffer<SdkRef> {
    public static FfiConverterTypeSdkRef INSTANCE = new FfiConverterTypeSdkRef();

    /// <summary>
    /// The encoding of each nested value is decided by its own converter. This method only fixes
    /// their order.
    /// </summary>
    public override SdkRef Read(BigEndianStream stream) {
        return new SdkRef(
            FfiConverterTypeStockFunctions.INSTANCE.Read(stream),
            FfiConverterTypeAccounting.INSTANCE.Read(stream),
            FfiConverterTypeFutOptFunctions.INSTANCE.Read(stream),
            FfiConverterTypeFutOptAccounting.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SdkRef value) {
        return 
            FfiConverterTypeStockFunctions.INSTANCE.AllocationSize(value.stock) +
            FfiConverterTypeAccounting.INSTANCE.AllocationSize(value.accounting) +
            FfiConverterTypeFutOptFunctions.INSTANCE.AllocationSize(value.futopt) +
            FfiConverterTypeFutOptAccounting.INSTANCE.AllocationSize(value.futoptAccounting);
    }

    /// <summary>
    /// Writes the nested values in the same order Read expects, so a round trip returns the four
    /// fields in their original positions.
    /// </summary>
    public override void Write(SdkRef value, BigEndianStream stream) {
        FfiConverterTypeStockFunctions.INSTANCE.Write(value.stock, stream);
        FfiConverterTypeAccounting.INSTANCE.Write(value.accounting, stream);
        FfiConverterTypeFutOptFunctions.INSTANCE.Write(value.futopt, stream);
        FfiConverterTypeFutOptAccounting.INSTANCE.Write(value.futoptAccounting, stream);
    }
}
