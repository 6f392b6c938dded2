/*
 * Defines cash and stock reservation records that cross the foreign-function boundary, each paired
 * with a converter that reads it from and writes it to a big-endian byte stream. Every converter
 * handles its record's fields positionally in declaration order. Read builds the record from
 * consecutive stream values, AllocationSize adds up the per-field sizes, and Write emits the same
 * fields in the same sequence. Each field is delegated to a shared singleton converter for its
 * type. The two response records wrap an optional payload together with a success flag and an
 * optional message.
 */
namespace DorriNix.Sdk {

#pragma warning disable 8625

/// <summary>
/// Nothing here ties isSuccess to the presence of data or message, so a decoded response can carry
/// any combination and consumers should null-check data rather than trust the flag alone.
/// </summary>
public record ReserveCashRecordResponse (
    bool isSuccess,
    ReserveCashRecord? data,
    string? message
) {};

internal class FfiConverterTypeReserveCashRecordResponse: FfiConverterRustBuffer<ReserveCashRecordResponse> {
    public static FfiConverterTypeReserveCashRecordResponse INSTANCE = new FfiConverterTypeReserveCashRecordResponse();

    /// <summary>
    /// Fields come off the stream as a boolean, an optional cash record, then an optional string.
    /// This order has to match Write exactly, because the stream carries no field names and any
    /// reordering misreads every later byte.
    /// </summary>
    override public ReserveCashRecordResponse Read(BigEndianStream stream) {
        return new ReserveCashRecordResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeReserveCashRecord.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total counts the same three fields that Write emits, so adding a field to the record
    /// means adding it here, in Read and in Write together.
    /// </summary>
    override public int AllocationSize(ReserveCashRecordResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeReserveCashRecord.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    override public void Write(ReserveCashRecordResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeReserveCashRecord.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}


/// <summary>
/// The three amounts are independent 64-bit integers, and no relation between reserved, returned
/// and ordered amounts is checked during conversion.
/// </summary>
public record ReserveCashSummary (
    string branchNo, 
    string account, 
    string currency, 
    long reservedAmount, 
    long returnedAmount, 
    long orderedAmount
) {};

internal class FfiConverterTypeReserveCashSummary: FfiConverterRustBuffer<ReserveCashSummary> {
    public static FfiConverterTypeReserveCashSummary INSTANCE = new FfiConverterTypeReserveCashSummary();

    /// <summary>
    /// The first three values are all strings, so swapping branchNo, account and currency on either
    /// side would still decode without error but would put values in the wrong properties.
    /// </summary>
    override public ReserveCashSummary Read(BigEndianStream stream) {
        return new ReserveCashSummary(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the sum of the three string sizes and the three Int64 sizes, in the same field
    /// order that Write uses.
    /// </summary>
    override public int AllocationSize(ReserveCashSummary value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.reservedAmount) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.returnedAmount) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.orderedAmount)
        );
    }

    override public void Write(ReserveCashSummary value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.currency, stream);
        FfiConverterInt64.INSTANCE.Write(value.reservedAmount, stream);
        FfiConverterInt64.INSTANCE.Write(value.returnedAmount, stream);
        FfiConverterInt64.INSTANCE.Write(value.orderedAmount, stream);
    }
}


public record ReserveCashSummaryResponse (
    bool isSuccess,
    ReserveCashSummary? data,
    string? message
) {};

internal class FfiConverterTypeReserveCashSummaryResponse: FfiConverterRustBuffer<ReserveCashSummaryResponse> {
    public static FfiConverterTypeReserveCashSummaryResponse INSTANCE = new FfiConverterTypeReserveCashSummaryResponse();

    /// <summary>
    /// This has the same shape as the cash record response, except that the payload goes through
    /// the optional summary converter.
    /// </summary>
    override public ReserveCashSummaryResponse Read(BigEndianStream stream) {
        return new ReserveCashSummaryResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeReserveCashSummary.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    override public int AllocationSize(ReserveCashSummaryResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeReserveCashSummary.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    override public void Write(ReserveCashSummaryResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeReserveCashSummary.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}


/// <summary>
/// The market field is encoded by FfiConverterTypeMarket and sits between the stock number and the
/// share count, so its encoded size affects where reservedShare starts.
/// </summary>
public record ReserveStockItem (
    string stockNo, 
    Market market, 
    long reservedShare
) {};

internal class FfiConverterTypeReserveStockItem: FfiConverterRustBuffer<ReserveStockItem> {
    public static FfiConverterTypeReserveStockItem INSTANCE = new FfiConverterTypeReserveStockItem();

    /// <summary>
    /// The order is string, Market, then Int64, and it must stay in step with AllocationSize and
    /// Write below.
    /// </summary>
    override public ReserveStockItem Read(BigEndianStream stream) {
        return new ReserveStockItem(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeMarket.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    override public int AllocationSize(ReserveStockItem value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeMarket.INSTANCE.AllocationSize(value.market) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.reservedShare)
        );
    }

    override public void Write(ReserveStockItem value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterTypeMarket.INSTANCE.Write(value.market, stream);
        FfiConverterInt64.INSTANCE.Write(value.reservedShare, stream);
    }
}


/// <summary>
/// Unlike ReserveStockItem, this record has seqNo in the leading string slot, with stockNo second
/// and no market. A stream written for one type is therefore not readable as the other.
/// </summary>
public record ReserveStockRecord (
    string seqNo, 
    string stockNo, 
    long reservedShare
) {};

internal class FfiConverterTypeReserveStockRecord: FfiConverterRustBuffer<ReserveStockRecord> {
    public static FfiConverterTypeReserveStockRecord INSTANCE = new FfiConverterTypeReserveStockRecord();

    /// <summary>
    /// The two leading strings are read positionally, so seqNo is whatever string comes first and
    /// stockNo whatever comes second.
    /// </summary>
    override public ReserveStockRecord Read(BigEndianStream stream) {
        return new ReserveStockRecord(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    override public int AllocationSize(ReserveStockRecord value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.seqNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.reservedShare)
        );
    }

    /// <summary>
    /// The write order of seqNo, stockNo and reservedShare mirrors Read, which keeps a round trip
    /// lossless.
    /// </summary>
    override public void Write(ReserveStockRecord value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.seqNo, stream);
        FfiConverterString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterInt64.INSTANCE.Write(value.reservedShare, stream);
    }
}



#pragma warning restore 8625
}
