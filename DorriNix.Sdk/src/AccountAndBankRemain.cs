/*
 * Converts account, balance and batch-response records, plus a StockFunctions handle, between C#
 * values and the byte layout used across the native call boundary. Each record converter reads and
 * writes its fields in declaration order through shared per-type converter singletons.
 * AllocationSize adds up the same per-field sizes, so a buffer can be sized before Write fills it.
 * The stream carries no field names, so Read must take fields in exactly the order Write emits
 * them. StockFunctions is not copied by value: its native pointer is passed directly or written as
 * a 64-bit integer, then wrapped again on the way back.
 */
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk;
using System;


/**
 * Typealias from the type name used in the UDL file to the builtin type.  This
 * is needed because the UDL type name is used in function/method signatures.
 * 
 */
using FfiType_StockFunctions = System.IntPtr;


/// <summary>
/// Maps a StockFunctions object to the raw native pointer it wraps, rather than to a serialized
/// copy of its data.
/// </summary>
class FfiConverterTypeStockFunctions: FfiConverter<StockFunctions, FfiType_StockFunctions> {
    public static FfiConverterTypeStockFunctions INSTANCE = new FfiConverterTypeStockFunctions();

    /// <summary>
    /// Gets the pointer through CallWithPointer, whose lambda hands it back unchanged.
    /// </summary>
    public override FfiType_StockFunctions Lower(StockFunctions value) {
        return
        value.CallWithPointer((thisPtr) => {
            return thisPtr;
        });
    }

    /// <summary>
    /// Wraps an existing pointer in a new StockFunctions object; this method makes no native call.
    /// </summary>
    public override StockFunctions Lift(FfiType_StockFunctions value) {
        return new StockFunctions(value);
    }

    public override StockFunctions Read(BigEndianStream stream) {
        // The pointer travels as one 8-byte long, so Read takes a single long and rebuilds the
        // IntPtr from it.
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(StockFunctions value) {
        // Always 8 bytes whatever the value, matching the single long that Write emits.
        return 8;
    }
    
    public override void Write(StockFunctions value, BigEndianStream stream) {
        // Mirror of Read: lower to the pointer, then widen it to Int64 for the stream.
        stream.WriteLong(Lower(value).ToInt64());
    }
}

public record Account(
    string name,
    string branchNo,
    string account,
    string accountType
);

class FfiConverterTypeAccount: FfiConverterRustBuffer<Account> {
    public static FfiConverterTypeAccount INSTANCE = new FfiConverterTypeAccount();

    /// <summary>
    /// The order is name, branchNo, account, accountType, the same as in Write. All four fields are
    /// strings, so swapping two reads would not fail; it would silently exchange their values.
    /// </summary>
    public override Account Read(BigEndianStream stream) {
        return new Account(
            name: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            accountType: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Size is the sum of the four string sizes, with nothing added for the record itself.
    /// </summary>
    public override int AllocationSize(Account value) {
        return  
            FfiConverterString.INSTANCE.AllocationSize(value.name) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.accountType);
    }

    public override void Write(Account value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.name, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.accountType, stream);
    }
}



public record AccountRes(
    string account,
    string branchNo
);

class FfiConverterTypeAccountRes: FfiConverterRustBuffer<AccountRes> {
    public static FfiConverterTypeAccountRes INSTANCE = new FfiConverterTypeAccountRes();

    /// <summary>
    /// Unlike Account, this layout puts account before branchNo, and Read and Write must both keep
    /// that order.
    /// </summary>
    public override AccountRes Read(BigEndianStream stream) {
        return new AccountRes(
            account: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(AccountRes value) {
        return  
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo);
    }

    public override void Write(AccountRes value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
    }
}



public record BankRemain(
    string branchNo,
    string account,
    string currency,
    long balance,
    long availableBalance
);

class FfiConverterTypeBankRemain: FfiConverterRustBuffer<BankRemain> {
    public static FfiConverterTypeBankRemain INSTANCE = new FfiConverterTypeBankRemain();

    /// <summary>
    /// Three strings followed by two 64-bit integers. The balances are read as raw longs, with no
    /// scaling or currency handling here.
    /// </summary>
    public override BankRemain Read(BigEndianStream stream) {
        return new BankRemain(
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            currency: FfiConverterString.INSTANCE.Read(stream),
            balance: FfiConverterInt64.INSTANCE.Read(stream),
            availableBalance: FfiConverterInt64.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Example: for a BankRemain, the total is the three string sizes plus two Int64 sizes, in the
    /// same order as the fields are written.
    /// </summary>
    public override int AllocationSize(BankRemain value) {
        return  
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.balance) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.availableBalance);
    }

    public override void Write(BankRemain value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.currency, stream);
        FfiConverterInt64.INSTANCE.Write(value.balance, stream);
        FfiConverterInt64.INSTANCE.Write(value.availableBalance, stream);
    }
}



public record BankRemainResponse(
    bool isSuccess,
    BankRemain? data,
    string? message
);

class FfiConverterTypeBankRemainResponse: FfiConverterRustBuffer<BankRemainResponse> {
    public static FfiConverterTypeBankRemainResponse INSTANCE = new FfiConverterTypeBankRemainResponse();

    /// <summary>
    /// The optional converters encode absence themselves. A null data or message therefore reads
    /// back as null, whatever isSuccess holds, so callers should check both.
    /// </summary>
    public override BankRemainResponse Read(BigEndianStream stream) {
        return new BankRemainResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalTypeBankRemain.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(BankRemainResponse value) {
        return  
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeBankRemain.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(BankRemainResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeBankRemain.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}



public record BatchResponse(
    bool isSuccess,
    List<BatchResult>? data,
    string? message
);

class FfiConverterTypeBatchResponse: FfiConverterRustBuffer<BatchResponse> {
    public static FfiConverterTypeBatchResponse INSTANCE = new FfiConverterTypeBatchResponse();

    /// <summary>
    /// data goes through an optional-sequence converter, which keeps a null list distinct from an
    /// empty one when the value crosses the boundary.
    /// </summary>
    public override BatchResponse Read(BigEndianStream stream) {
        return new BatchResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeBatchResult.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(BatchResponse value) {
        return  
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeBatchResult.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Writes isSuccess, then data, then message, mirroring Read so that a written value reads back
    /// field for field.
    /// </summary>
    public override void Write(BatchResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalSequenceTypeBatchResult.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
