/*
 * Defines four records (an unrealized-position row and three responses, each holding a success
 * flag, a list and a message) and one converter per record that reads it from and writes it to a
 * BigEndianStream. Each converter's Read, AllocationSize and Write visit the fields in one fixed
 * order and hand each field to the shared converter instance for that field's type. The encoded
 * record is therefore just those field encodings placed back to back. The three response
 * converters differ only in which list converter they call. The nullable warnings are silenced
 * because the optional converters can put null into fields declared non-nullable.
 */
using System.Collections.Generic;
using System.Buffers;
using System.Buffers.Binary;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 8419, 8420, 8603, 8625
namespace DorriNix.Sdk {
/// <summary>
/// Positional record, so equality compares all eleven fields. The byte layout is fixed by
/// FfiConverterTypeUnrealized below, not by this declaration.
/// </summary>
public record Unrealized(
string date, 
string account, 
string branchNo, 
string stockNo, 
BsAction buySell, 
OrderType orderType, 
double costPrice, 
long tradableQty, 
long todayQty, 
int unrealizedProfit, 
int unrealizedLoss) {
}

class FfiConverterTypeUnrealized: FfiConverterRustBuffer<Unrealized> {
    /// <summary>
    /// The converter keeps no per-call state, so this one instance serves every read and write of
    /// the record.
    /// </summary>
    public static FfiConverterTypeUnrealized INSTANCE = new FfiConverterTypeUnrealized();

    public override Unrealized Read(BigEndianStream stream) {
        // C# evaluates arguments in the order they are written, even when they are named. The
        // stream is therefore consumed from date to unrealizedLoss, which is the same order Write
        // produces.
        return new Unrealized(
            date: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            stockNo: FfiConverterString.INSTANCE.Read(stream),
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            orderType: FfiConverterTypeOrderType.INSTANCE.Read(stream),
            costPrice: FfiConverterDouble.INSTANCE.Read(stream),
            tradableQty: FfiConverterInt64.INSTANCE.Read(stream),
            todayQty: FfiConverterInt64.INSTANCE.Read(stream),
            unrealizedProfit: FfiConverterInt32.INSTANCE.Read(stream),
            unrealizedLoss: FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Unrealized value) {
            // Totals the size of every field that Write emits. If a field is added to or dropped
            // from Write, it must change here too, or the total will not match the bytes written.
            return
                FfiConverterString.INSTANCE.AllocationSize(value.date) +
                FfiConverterString.INSTANCE.AllocationSize(value.account) +
                FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
                FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
                FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
                FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
                FfiConverterDouble.INSTANCE.AllocationSize(value.costPrice) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.tradableQty) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.todayQty) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.unrealizedProfit) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.unrealizedLoss);
    }

    public override void Write(Unrealized value, BigEndianStream stream) {
            // This sequence is the wire format. The stream carries no field names, so Read must
            // take the values in exactly this order. Swapping two writes of the same type, such as
            // tradableQty and todayQty, would silently exchange their values.
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterDouble.INSTANCE.Write(value.costPrice, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableQty, stream);
            FfiConverterInt64.INSTANCE.Write(value.todayQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.unrealizedProfit, stream);
            FfiConverterInt32.INSTANCE.Write(value.unrealizedLoss, stream);
    }
}
/// <summary>
/// Read fills data and message through optional converters, so either one may be null after
/// decoding.
/// </summary>
public record VecCloseRecordResponse(
bool isSuccess, 
List<CloseRecord> data, 
string message) {
}

class FfiConverterTypeVecCloseRecordResponse: FfiConverterRustBuffer<VecCloseRecordResponse> {
    public static FfiConverterTypeVecCloseRecordResponse INSTANCE = new FfiConverterTypeVecCloseRecordResponse();

    public override VecCloseRecordResponse Read(BigEndianStream stream) {
        // The response is encoded as a boolean, then the optional list, then the optional string,
        // and Write below keeps that same three-step order.
        return new VecCloseRecordResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeCloseRecord.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(VecCloseRecordResponse value) {
            return
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeCloseRecord.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(VecCloseRecordResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            // The list goes through the optional sequence converter, not a plain sequence
            // converter, so a null list is written through the same path that Read uses.
            FfiConverterOptionalSequenceTypeCloseRecord.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// Has the same shape as VecCloseRecordResponse; only the element type of the list differs.
/// </summary>
public record VecConditionDetailResponse(
bool isSuccess, 
List<ConditionDetail> data, 
string message) {
}

class FfiConverterTypeVecConditionDetailResponse: FfiConverterRustBuffer<VecConditionDetailResponse> {
    public static FfiConverterTypeVecConditionDetailResponse INSTANCE = new FfiConverterTypeVecConditionDetailResponse();

    public override VecConditionDetailResponse Read(BigEndianStream stream) {
        // Reading the fields in a different order than Write would misalign every field that
        // follows, since nothing marks where one field ends.
        return new VecConditionDetailResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeConditionDetail.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(VecConditionDetailResponse value) {
            return
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeConditionDetail.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(VecConditionDetailResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeConditionDetail.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
/// <summary>
/// As with the other responses, data and message may be null after Read.
/// </summary>
public record VecEquityResponse(
bool isSuccess, 
List<Equity> data, 
string message) {
}

class FfiConverterTypeVecEquityResponse: FfiConverterRustBuffer<VecEquityResponse> {
    public static FfiConverterTypeVecEquityResponse INSTANCE = new FfiConverterTypeVecEquityResponse();

    public override VecEquityResponse Read(BigEndianStream stream) {
        // Keeps the same flag, list, message order as the other response converters, with the list
        // decoded by the optional sequence converter for Equity.
        return new VecEquityResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeEquity.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(VecEquityResponse value) {
            return
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeEquity.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(VecEquityResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeEquity.INSTANCE.Write(value.data, stream);
            // The message is written last, so it sits at the end of the record's bytes, where Read
            // takes it last.
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
#pragma warning restore 8419, 8420, 8603, 8625
