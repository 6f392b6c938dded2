/*
 * Converts nullable lists and lists of SDK record types to and from the big-endian byte layout
 * that FfiConverterRustBuffer subclasses share. Each optional converter writes a one-byte presence
 * tag, 0 for null and 1 for present, and then hands the list to the matching sequence converter.
 * Each sequence converter writes a 4-byte item count and then each element through that element
 * type's own converter singleton. AllocationSize in every class mirrors Write, so the byte total
 * it reports equals what Write emits. Read consumes fields in the same order Write produced them.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using DorriNix.Sdk;

namespace DorriNix.Sdk {



/// <summary>
/// Puts a presence byte in front of the SpreadPosition sequence encoding, so a missing list and an
/// empty list stay distinct on the wire. Null becomes the single byte 0, while an empty list
/// becomes byte 1 followed by a zero count.
/// </summary>
class FfiConverterOptionalSequenceTypeSpreadPosition: FfiConverterRustBuffer<List<SpreadPosition>?> {
    /// <summary>
    /// Shared instance that the other converters reach through INSTANCE; the class has no fields,
    /// so one object serves every call.
    /// </summary>
    public static FfiConverterOptionalSequenceTypeSpreadPosition INSTANCE = new FfiConverterOptionalSequenceTypeSpreadPosition();

    /// <summary>
    /// Reads one tag byte before anything else. Only 0 means absent; any other value is treated as
    /// present and passed on to the sequence reader.
    /// </summary>
    public override List<SpreadPosition>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterSequenceTypeSpreadPosition.INSTANCE.Read(stream);
    }

    /// <summary>
    /// Example: a null list needs 1 byte, and a list whose sequence encoding takes 34 bytes needs 1
    /// + 34 = 35.
    /// </summary>
    public override int AllocationSize(List<SpreadPosition>? value) {
        if (value == null) {
            return 1;
        } else {
            return 1 + FfiConverterSequenceTypeSpreadPosition.INSTANCE.AllocationSize(value);
        }
    }

    /// <summary>
    /// The tag must come before the sequence bytes because Read checks it first to decide whether
    /// to read any further.
    /// </summary>
    public override void Write(List<SpreadPosition>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterSequenceTypeSpreadPosition.INSTANCE.Write(value, stream);
        }
    }
}



/// <summary>
/// Uses the same tag-then-sequence layout as the other optional converters, here for SymbolQuote
/// lists.
/// </summary>
class FfiConverterOptionalSequenceTypeSymbolQuote: FfiConverterRustBuffer<List<SymbolQuote>?> {
    public static FfiConverterOptionalSequenceTypeSymbolQuote INSTANCE = new FfiConverterOptionalSequenceTypeSymbolQuote();

    public override List<SymbolQuote>? Read(BigEndianStream stream) {
        // Reading the tag advances the stream by one byte, so the sequence reader starts exactly
        // at the count field.
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterSequenceTypeSymbolQuote.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<SymbolQuote>? value) {
        if (value == null) {
            return 1;
        } else {
            // The added 1 covers the tag byte that Write emits ahead of the nested sequence.
            return 1 + FfiConverterSequenceTypeSymbolQuote.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(List<SymbolQuote>? value, BigEndianStream stream) {
        if (value == null) {
            // For null, Write emits only the tag, so Read returns null without consuming the bytes
            // that follow.
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterSequenceTypeSymbolQuote.INSTANCE.Write(value, stream);
        }
    }
}



/// <summary>
/// Handles optional TransferInventoryItem lists; the per-item layout comes from
/// FfiConverterSequenceTypeTransferInventoryItem and the element converter it calls.
/// </summary>
class FfiConverterOptionalSequenceTypeTransferInventoryItem: FfiConverterRustBuffer<List<TransferInventoryItem>?> {
    public static FfiConverterOptionalSequenceTypeTransferInventoryItem INSTANCE = new FfiConverterOptionalSequenceTypeTransferInventoryItem();

    public override List<TransferInventoryItem>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterSequenceTypeTransferInventoryItem.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<TransferInventoryItem>? value) {
        if (value == null) {
            return 1;
        } else {
            // The nested sequence size is a sum of per-item sizes, so a present list costs a walk
            // over every item.
            return 1 + FfiConverterSequenceTypeTransferInventoryItem.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(List<TransferInventoryItem>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            // The order is fixed: presence byte 1 first, then the count and items written by the
            // sequence converter.
            stream.WriteByte((byte)1);
            FfiConverterSequenceTypeTransferInventoryItem.INSTANCE.Write(value, stream);
        }
    }
}



/// <summary>
/// Handles optional TransferRecord lists with the same one-byte tag ahead of the sequence encoding.
/// </summary>
class FfiConverterOptionalSequenceTypeTransferRecord: FfiConverterRustBuffer<List<TransferRecord>?> {
    public static FfiConverterOptionalSequenceTypeTransferRecord INSTANCE = new FfiConverterOptionalSequenceTypeTransferRecord();

    public override List<TransferRecord>? Read(BigEndianStream stream) {
        // A tag of 0 ends decoding of this value after a single byte.
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        return FfiConverterSequenceTypeTransferRecord.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<TransferRecord>? value) {
        if (value == null) {
            return 1;
        } else {
            // Example: a present but empty list costs 1 tag byte plus a 4-byte zero count, 5 bytes
            // in total.
            return 1 + FfiConverterSequenceTypeTransferRecord.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(List<TransferRecord>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            // Writing 1 here and delegating keeps this output in step with AllocationSize, which
            // adds 1 to the sequence size.
            stream.WriteByte((byte)1);
            FfiConverterSequenceTypeTransferRecord.INSTANCE.Write(value, stream);
        }
    }
}



/// <summary>
/// Handles optional Unrealized lists; the present and absent cases differ only in the leading byte
/// and whether sequence bytes follow it.
/// </summary>
class FfiConverterOptionalSequenceTypeUnrealized: FfiConverterRustBuffer<List<Unrealized>?> {
    public static FfiConverterOptionalSequenceTypeUnrealized INSTANCE = new FfiConverterOptionalSequenceTypeUnrealized();

    public override List<Unrealized>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        // After a nonzero tag the stream must hold a full sequence encoding, meaning a count and
        // then that many items.
        return FfiConverterSequenceTypeUnrealized.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<Unrealized>? value) {
        if (value == null) {
            return 1;
        } else {
            // This must stay equal to the byte count Write produces for the same value, or the
            // size and the written bytes disagree.
            return 1 + FfiConverterSequenceTypeUnrealized.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(List<Unrealized>? value, BigEndianStream stream) {
        if (value == null) {
            // Null carries no count, so it takes 4 fewer bytes than a present empty list.
            stream.WriteByte((byte)0);
        } else {
            stream.WriteByte((byte)1);
            FfiConverterSequenceTypeUnrealized.INSTANCE.Write(value, stream);
        }
    }
}



/// <summary>
/// Handles optional StockType lists with the same tagged layout as the converters above.
/// </summary>
class FfiConverterOptionalSequenceTypeStockType: FfiConverterRustBuffer<List<StockType>?> {
    public static FfiConverterOptionalSequenceTypeStockType INSTANCE = new FfiConverterOptionalSequenceTypeStockType();

    public override List<StockType>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == (byte)0) {
            return null;
        }
        // The sequence converter reads the count and then each StockType in order.
        return FfiConverterSequenceTypeStockType.INSTANCE.Read(stream);
    }

    public override int AllocationSize(List<StockType>? value) {
        if (value == null) {
            return 1;
        } else {
            // Example: a present list whose sequence encoding takes 12 bytes gives 1 + 12 = 13.
            return 1 + FfiConverterSequenceTypeStockType.INSTANCE.AllocationSize(value);
        }
    }

    public override void Write(List<StockType>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte((byte)0);
        } else {
            // The tag is written before delegating because Read branches on it before it reads
            // anything else.
            stream.WriteByte((byte)1);
            FfiConverterSequenceTypeStockType.INSTANCE.Write(value, stream);
        }
    }
}



/// <summary>
/// Encodes a List&lt;Account&gt; as a 4-byte count followed by each Account as
/// FfiConverterTypeAccount writes it, with no separators between items.
/// </summary>
class FfiConverterSequenceTypeAccount: FfiConverterRustBuffer<List<Account>> {
    public static FfiConverterSequenceTypeAccount INSTANCE = new FfiConverterSequenceTypeAccount();

    public override List<Account> Read(BigEndianStream stream) {
        // The count comes first so the loop knows how many element reads to make. A negative count
        // makes the List constructor below throw ArgumentOutOfRangeException.
        var length = stream.ReadInt();
        // Sizing the list to the count up front means it does not need to grow while items are
        // appended.
        var list = new List<Account>(length);
        for (int i = 0; i < length; i++) {
            // Items are appended in stream order, which is the order Write emitted them.
            list.Add(FfiConverterTypeAccount.INSTANCE.Read(stream));
        }
        return list;
    }

    /// <summary>
    /// Example: three Accounts of 10, 12 and 8 bytes give 4 + 30 = 34.
    /// </summary>
    public override int AllocationSize(List<Account> value) {
        var sizeForLength = 4;
        // A null list reports only the count field, matching Write, which emits a zero count for
        // null.
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeAccount.INSTANCE.AllocationSize;
        // Enumerable.Sum over int is checked, so a total above int.MaxValue throws
        // OverflowException instead of wrapping.
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<Account> value, BigEndianStream stream) {
        // Null is written as a zero count, so it reads back as an empty list. This converter alone
        // cannot tell null from empty; the optional wrappers keep that distinction with their tag
        // byte.
        if (value == null) { stream.WriteInt(0); return; }

        // The count must equal the number of items written next, because Read trusts it to know
        // how many to read.
        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeAccount.INSTANCE.Write;
        // List.ForEach visits items in index order, the same order in which Read rebuilds the
        // list.
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for BatchResult, with each item delegated to
/// FfiConverterTypeBatchResult.
/// </summary>
class FfiConverterSequenceTypeBatchResult: FfiConverterRustBuffer<List<BatchResult>> {
    public static FfiConverterSequenceTypeBatchResult INSTANCE = new FfiConverterSequenceTypeBatchResult();

    public override List<BatchResult> Read(BigEndianStream stream) {
        // The stream must hold at least this many complete BatchResult encodings after the count,
        // since nothing else marks where the list ends.
        var length = stream.ReadInt();
        var list = new List<BatchResult>(length);
        for (int i = 0; i < length; i++) {
            list.Add(FfiConverterTypeBatchResult.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<BatchResult> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeBatchResult.INSTANCE.AllocationSize;
        // Each item's size comes from the element converter, so items of different sizes are
        // handled without any fixed stride.
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<BatchResult> value, BigEndianStream stream) {
        // The early return leaves exactly 4 bytes written, which matches the 4 that AllocationSize
        // reports for null.
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeBatchResult.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for CloseRecord lists.
/// </summary>
class FfiConverterSequenceTypeCloseRecord: FfiConverterRustBuffer<List<CloseRecord>> {
    public static FfiConverterSequenceTypeCloseRecord INSTANCE = new FfiConverterSequenceTypeCloseRecord();

    public override List<CloseRecord> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // With a zero count the loop body never runs and an empty list is returned after 4 bytes.
        var list = new List<CloseRecord>(length);
        for (int i = 0; i < length; i++) {
            list.Add(FfiConverterTypeCloseRecord.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<CloseRecord> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeCloseRecord.INSTANCE.AllocationSize;
        // Example: an empty list sums to 0, so the result is just the 4-byte count.
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<CloseRecord> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        // The element writer is looked up once before the loop rather than once per item.
        var writerFn = FfiConverterTypeCloseRecord.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for Condition lists.
/// </summary>
class FfiConverterSequenceTypeCondition: FfiConverterRustBuffer<List<Condition>> {
    public static FfiConverterSequenceTypeCondition INSTANCE = new FfiConverterSequenceTypeCondition();

    public override List<Condition> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<Condition>(length);
        for (int i = 0; i < length; i++) {
            // Each element read advances the stream past that element, so the next iteration
            // starts at the following item.
            list.Add(FfiConverterTypeCondition.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<Condition> value) {
        var sizeForLength = 4;
        // The null check runs before the Sum call, which would otherwise be applied to a null
        // list.
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeCondition.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<Condition> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeCondition.INSTANCE.Write;
        // Items are written back to back, so the element converter's encoding must be
        // self-delimiting for Read to find each boundary.
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for ConditionDetail lists.
/// </summary>
class FfiConverterSequenceTypeConditionDetail: FfiConverterRustBuffer<List<ConditionDetail>> {
    public static FfiConverterSequenceTypeConditionDetail INSTANCE = new FfiConverterSequenceTypeConditionDetail();

    public override List<ConditionDetail> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // A count larger than the remaining data makes the element reads run past the end of the
        // encoded value.
        var list = new List<ConditionDetail>(length);
        for (int i = 0; i < length; i++) {
            list.Add(FfiConverterTypeConditionDetail.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<ConditionDetail> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeConditionDetail.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // Example: two ConditionDetail items of 20 bytes each give 4 + 40 = 44.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<ConditionDetail> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        // Items are written through FfiConverterTypeConditionDetail, the converter whose Read is
        // called in this class's Read.
        var writerFn = FfiConverterTypeConditionDetail.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for Equity lists.
/// </summary>
class FfiConverterSequenceTypeEquity: FfiConverterRustBuffer<List<Equity>> {
    public static FfiConverterSequenceTypeEquity INSTANCE = new FfiConverterSequenceTypeEquity();

    public override List<Equity> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<Equity>(length);
        for (int i = 0; i < length; i++) {
            // Reading relies on FfiConverterTypeEquity consuming exactly the bytes its Write
            // produced for each item.
            list.Add(FfiConverterTypeEquity.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<Equity> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeEquity.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // The 4 bytes for the count are added once per list, not once per item.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<Equity> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        // The count is taken from value.Count when writing begins, so it must match the number of
        // items the ForEach below writes.
        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeEquity.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for FilledData lists.
/// </summary>
class FfiConverterSequenceTypeFilledData: FfiConverterRustBuffer<List<FilledData>> {
    public static FfiConverterSequenceTypeFilledData INSTANCE = new FfiConverterSequenceTypeFilledData();

    public override List<FilledData> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<FilledData>(length);
        for (int i = 0; i < length; i++) {
            // Reads proceed strictly one after another; the stream offers no way to skip an item
            // without decoding it.
            list.Add(FfiConverterTypeFilledData.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<FilledData> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeFilledData.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // Example: one FilledData item of 16 bytes gives 4 + 16 = 20.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<FilledData> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeFilledData.INSTANCE.Write;
        // Each item is written to the same stream in turn, so the bytes land in list order.
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for FutOptFilledData lists.
/// </summary>
class FfiConverterSequenceTypeFutOptFilledData: FfiConverterRustBuffer<List<FutOptFilledData>> {
    public static FfiConverterSequenceTypeFutOptFilledData INSTANCE = new FfiConverterSequenceTypeFutOptFilledData();

    public override List<FutOptFilledData> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<FutOptFilledData>(length);
        for (int i = 0; i < length; i++) {
            // An exception from the element reader stops the loop, and the partly filled list is
            // never returned.
            list.Add(FfiConverterTypeFutOptFilledData.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<FutOptFilledData> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeFutOptFilledData.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // Every call recomputes the total by walking all items; no size is cached between calls.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<FutOptFilledData> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeFutOptFilledData.INSTANCE.Write;
        // The same stream instance goes to every item write, which keeps the encoding contiguous.
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for FutOptModifyLot lists.
/// </summary>
class FfiConverterSequenceTypeFutOptModifyLot: FfiConverterRustBuffer<List<FutOptModifyLot>> {
    public static FfiConverterSequenceTypeFutOptModifyLot INSTANCE = new FfiConverterSequenceTypeFutOptModifyLot();

    public override List<FutOptModifyLot> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<FutOptModifyLot>(length);
        for (int i = 0; i < length; i++) {
            // Each iteration makes exactly one element read, so the list ends up with exactly
            // length items.
            list.Add(FfiConverterTypeFutOptModifyLot.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<FutOptModifyLot> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeFutOptModifyLot.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // Example: five items of 8 bytes each give 4 + 40 = 44.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<FutOptModifyLot> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeFutOptModifyLot.INSTANCE.Write;
        // The element converter decides each item's byte layout; this loop only fixes their order.
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for FutOptModifyPrice lists.
/// </summary>
class FfiConverterSequenceTypeFutOptModifyPrice: FfiConverterRustBuffer<List<FutOptModifyPrice>> {
    public static FfiConverterSequenceTypeFutOptModifyPrice INSTANCE = new FfiConverterSequenceTypeFutOptModifyPrice();

    public override List<FutOptModifyPrice> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<FutOptModifyPrice>(length);
        for (int i = 0; i < length; i++) {
            // Items are decoded with FfiConverterTypeFutOptModifyPrice, the same converter used
            // for sizing and writing.
            list.Add(FfiConverterTypeFutOptModifyPrice.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<FutOptModifyPrice> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeFutOptModifyPrice.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // A list of any length reports at least 4 bytes, because the count field is always
        // present.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<FutOptModifyPrice> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        // Looking up the writer once gives one delegate that is reused for every item in the list.
        var writerFn = FfiConverterTypeFutOptModifyPrice.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for FutOptOrder lists.
/// </summary>
class FfiConverterSequenceTypeFutOptOrder: FfiConverterRustBuffer<List<FutOptOrder>> {
    public static FfiConverterSequenceTypeFutOptOrder INSTANCE = new FfiConverterSequenceTypeFutOptOrder();

    public override List<FutOptOrder> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<FutOptOrder>(length);
        for (int i = 0; i < length; i++) {
            // The returned list is newly built on each call, so it shares no state with earlier
            // reads.
            list.Add(FfiConverterTypeFutOptOrder.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<FutOptOrder> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeFutOptOrder.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // Example: FutOptOrder items of 30 and 34 bytes give 4 + 64 = 68.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<FutOptOrder> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        var writerFn = FfiConverterTypeFutOptOrder.INSTANCE.Write;
        // Items are written in index order, which Read relies on to restore the original order.
        value.ForEach(item => writerFn(item, stream));
    }
}



/// <summary>
/// Uses the count-then-items layout for FutOptOrderDetail lists.
/// </summary>
class FfiConverterSequenceTypeFutOptOrderDetail: FfiConverterRustBuffer<List<FutOptOrderDetail>> {
    public static FfiConverterSequenceTypeFutOptOrderDetail INSTANCE = new FfiConverterSequenceTypeFutOptOrderDetail();

    public override List<FutOptOrderDetail> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        var list = new List<FutOptOrderDetail>(length);
        for (int i = 0; i < length; i++) {
            // Decoding stops after length items, so any bytes after the last item are left for the
            // caller.
            list.Add(FfiConverterTypeFutOptOrderDetail.INSTANCE.Read(stream));
        }
        return list;
    }

    public override int AllocationSize(List<FutOptOrderDetail> value) {
        var sizeForLength = 4;
        if (value == null) { return sizeForLength; }

        var allocationSizeFn = FfiConverterTypeFutOptOrderDetail.INSTANCE.AllocationSize;
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        // The sum is computed from the element converter's AllocationSize, so it stays correct
        // when item sizes vary.
        return sizeForLength + sizeForItems;

    }

    public override void Write(List<FutOptOrderDetail> value, BigEndianStream stream) {
        if (value == null) { stream.WriteInt(0); return; }

        stream.WriteInt(value.Count);
        // This writer is the counterpart of the reader used in Read, so whatever bytes this class
        // writes it can read back.
        var writerFn = FfiConverterTypeFutOptOrderDetail.INSTANCE.Write;
        value.ForEach(item => writerFn(item, stream));
    }
}
}
