namespace DorriNix.Sdk {
/// <summary>
/// Serializes a Realized record as ten fields in a fixed sequence; Read, AllocationSize and Write
/// must list the same fields in the same order with the same converters, or every field after a
/// mismatch is read from the wrong bytes.
/// </summary>
class FfiConverterTypeRealized: FfiConverterRustBuffer<Realized> {
    /// <summary>
    /// Single shared instance, so other converters can reuse it without allocating new ones.
    /// </summary>
    public static FfiConverterTypeRealized INSTANCE = new FfiConverterTypeRealized();

    public override Realized Read(BigEndianStream stream) {
        // C# evaluates constructor arguments left to right, so each Read call consumes the next
        // field from the stream; this argument order must match the parameter order of Realized
        // and the write order below.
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
            FfiConverterInt32.INSTANCE.Read(stream));
    }

    /// <summary>
    /// The byte count is the sum of each field's own size, so a buffer sized from it holds exactly
    /// what Write produces for the same value.
    /// </summary>
    public override int AllocationSize(Realized value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.filledQty) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.filledPrice) +
            FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.realizedProfit) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.realizedLoss);
    }

    /// <summary>
    /// Fields go out in the same order Read takes them back: four strings, then side, quantity,
    /// price, order type and the two integer totals.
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
/// Serializes the response wrapper as a success flag, an optional list of Realized records and an
/// optional message, in that order.
/// </summary>
class FfiConverterTypeRealizedResponse: FfiConverterRustBuffer<RealizedResponse> {
    public static FfiConverterTypeRealizedResponse INSTANCE = new FfiConverterTypeRealizedResponse();

    public override RealizedResponse Read(BigEndianStream stream) {
        // Arguments are read in stream order, matching the order in which Write emits them.
        return new RealizedResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeRealized.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    public override int AllocationSize(RealizedResponse value) {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeRealized.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(RealizedResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            // The optional converters write data and message even when they are absent, so the
            // field order stays the same for every value.
            FfiConverterOptionalSequenceTypeRealized.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
