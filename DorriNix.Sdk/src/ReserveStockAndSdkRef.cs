/*
 * Defines three stock-reservation records and an SdkRef bundle of four function objects, each
 * paired with a converter that moves it through a BigEndianStream. Each converter reads, sizes and
 * writes the same fields in the same order. It hands each field to the INSTANCE of that field's
 * own converter, so a value written by Write can be rebuilt by Read.
 */
namespace DorriNix.Sdk {
using System;
using System.Runtime.CompilerServices;

public record ReserveStockItem(
    string stockNo, 
    Market market, 
    long reservedShare
) {
}
class FfiConverterTypeReserveStockItem: FfiConverterRustBuffer<ReserveStockItem> {
    
    /// <summary>
    /// One shared instance that callers use; the class declares no instance fields, so a single
    /// object serves every call.
    /// </summary>
    public static FfiConverterTypeReserveStockItem INSTANCE = new FfiConverterTypeReserveStockItem();

    public override ReserveStockItem Read(BigEndianStream stream) {
        // C# evaluates constructor arguments left to right, so fields are read as stockNo, market,
        // reservedShare, matching Write; reordering either side misaligns every later read.
        return new ReserveStockItem(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeMarket.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must equal the number of bytes Write emits, which holds because it sums sizes from the same
    /// three converters in the same order.
    /// </summary>
    public override int AllocationSize(ReserveStockItem value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeMarket.INSTANCE.AllocationSize(value.market) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.reservedShare);
    }

    public override void Write(ReserveStockItem value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterTypeMarket.INSTANCE.Write(value.market, stream);
        FfiConverterInt64.INSTANCE.Write(value.reservedShare, stream);
    }
}




public record ReserveStockRecord(
    string seqNo, 
    string stockNo, 
    long reservedShare
) {
}
class FfiConverterTypeReserveStockRecord: FfiConverterRustBuffer<ReserveStockRecord> {
    
    public static FfiConverterTypeReserveStockRecord INSTANCE = new FfiConverterTypeReserveStockRecord();

    /// <summary>
    /// seqNo and stockNo are both strings, so swapping their order here or in Write would not fail
    /// but would silently exchange the two values.
    /// </summary>
    public override ReserveStockRecord Read(BigEndianStream stream) {
        return new ReserveStockRecord(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ReserveStockRecord value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.seqNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.reservedShare);
    }

    public override void Write(ReserveStockRecord value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.seqNo, stream);
        FfiConverterString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterInt64.INSTANCE.Write(value.reservedShare, stream);
    }
}




public record ReserveStockRecordResponse(
    bool isSuccess, 
    ReserveStockRecord? data, 
    string? message
) {
}
class FfiConverterTypeReserveStockRecordResponse: FfiConverterRustBuffer<ReserveStockRecordResponse> {
    
    public static FfiConverterTypeReserveStockRecordResponse INSTANCE = new FfiConverterTypeReserveStockRecordResponse();

    /// <summary>
    /// isSuccess comes first, then data and message through optional converters; this code does not
    /// tie data or message to isSuccess, so either may be null on success or failure.
    /// </summary>
    public override ReserveStockRecordResponse Read(BigEndianStream stream) {
        return new ReserveStockRecordResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeReserveStockRecord.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ReserveStockRecordResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeReserveStockRecord.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(ReserveStockRecordResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeReserveStockRecord.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}




/// <summary>
/// Groups four function objects; Dispose passes all four to FFIObjectUtil.DisposeAll in one call,
/// so disposing the SdkRef reaches every member.
/// </summary>
public record SdkRef(
    StockFunctions stock, 
    Accounting accounting, 
    FutOptFunctions futopt, 
    FutOptAccounting futoptAccounting
) : IDisposable {
    public void Dispose() {
        FFIObjectUtil.DisposeAll(this.stock, this.accounting, this.futopt, this.futoptAccounting);
    }
}
class FfiConverterTypeSdkRef: FfiConverterRustBuffer<SdkRef> {
    
    public static FfiConverterTypeSdkRef INSTANCE = new FfiConverterTypeSdkRef();

    /// <summary>
    /// Members are read in the order stock, accounting, futopt, futoptAccounting, the same order
    /// Write emits them and AllocationSize sums them.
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

    public override void Write(SdkRef value, BigEndianStream stream) {
        FfiConverterTypeStockFunctions.INSTANCE.Write(value.stock, stream);
        FfiConverterTypeAccounting.INSTANCE.Write(value.accounting, stream);
        FfiConverterTypeFutOptFunctions.INSTANCE.Write(value.futopt, stream);
        FfiConverterTypeFutOptAccounting.INSTANCE.Write(value.futoptAccounting, stream);
    }
}

}
