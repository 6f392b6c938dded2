/*
 * Converts nullable values and lists to and from the byte layout carried in a RustBuffer, reading
 * and writing through a BigEndianStream. Each optional converter writes a one-byte tag, 0 for null
 * and 1 for present, and when a value is present it hands the payload to a matching element or
 * sequence converter reached through that converter's static INSTANCE. The Account sequence
 * converter writes a four-byte count and then each item through the Account converter, and the
 * optional Account-list converter wraps it. AllocationSize and Write must agree byte for byte on
 * every value, because the reported size is the room the written bytes have to fit.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
namespace DorriNix.Sdk;


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalTypePriceType: FfiConverterRustBuffer<PriceType?> {
    /// <summary>
    /// Reads the tag byte first. Only a zero tag yields null, so any other byte value, not just 1,
    /// makes the inner converter read the bytes that follow as a PriceType.
    /// </summary>
    public override PriceType? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterTypePriceType.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// The size has to match what Write emits: 1 byte for the tag alone when the value is null,
    /// otherwise the tag plus the inner size. For example, if the inner converter reports 4 bytes,
    /// a present value needs 5.
    /// </summary>
    public override int AllocationSize(PriceType? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterTypePriceType.INSTANCE.AllocationSize(value.Value);
    }

    /// <summary>
    /// The tag is written before the payload because Read inspects the tag first. With the order
    /// reversed, Read would take the first payload byte as the tag.
    /// </summary>
    public override void Write(PriceType? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        // The null case has already returned above, so .Value cannot throw here, and the unwrapped
        // value goes to the inner converter.
        FfiConverterTypePriceType.INSTANCE.Write(value.Value, stream);
    }

    /// <summary>
    /// Shared instance used in place of new objects. The class declares no instance fields of its
    /// own, so one object can serve every call.
    /// </summary>
    public static FfiConverterOptionalTypePriceType INSTANCE = new FfiConverterOptionalTypePriceType();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalTypeTimeInForce: FfiConverterRustBuffer<TimeInForce?> {
    /// <summary>
    /// Uses the same tag scheme as the other optional converters. A zero byte means absent and
    /// reads nothing more from the stream.
    /// </summary>
    public override TimeInForce? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterTypeTimeInForce.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// A null value costs exactly one byte. A present one adds whatever FfiConverterTypeTimeInForce
    /// reports for it.
    /// </summary>
    public override int AllocationSize(TimeInForce? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.Value);
    }

    public override void Write(TimeInForce? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // Tag 1 marks presence. The TimeInForce encoding follows directly, with no length of its
        // own in this wrapper, so Read relies on the inner converter to know how many bytes to
        // take.
        stream.WriteByte(1);
        FfiConverterTypeTimeInForce.INSTANCE.Write(value.Value, stream);
    }

    public static FfiConverterOptionalTypeTimeInForce INSTANCE = new FfiConverterOptionalTypeTimeInForce();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalTypeTriggerContent: FfiConverterRustBuffer<TriggerContent?> {
    /// <summary>
    /// When the tag is nonzero, FfiConverterTypeTriggerContent reads from the current stream
    /// position, which now sits just past the tag.
    /// </summary>
    public override TriggerContent? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterTypeTriggerContent.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(TriggerContent? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterTypeTriggerContent.INSTANCE.AllocationSize(value.Value);
    }

    /// <summary>
    /// Null is written as a lone 0 byte and returns early, so the inner converter never runs for an
    /// absent value.
    /// </summary>
    public override void Write(TriggerContent? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        // The payload is written right after the 1 tag, matching the tag-then-value order that
        // Read expects.
        FfiConverterTypeTriggerContent.INSTANCE.Write(value.Value, stream);
    }

    public static FfiConverterOptionalTypeTriggerContent INSTANCE = new FfiConverterOptionalTypeTriggerContent();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeAccount: FfiConverterRustBuffer<List<Account>?> {
    /// <summary>
    /// A zero tag returns null. Otherwise the list comes from FfiConverterSequenceTypeAccount,
    /// which reads a four-byte count and then that many Account items.
    /// </summary>
    public override List<Account>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeAccount.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// Null and empty are kept apart. Null takes 1 byte, while an empty list takes 1 tag byte plus
    /// 4 count bytes, 5 in total. For two Accounts of 10 bytes each, the total is 1 + 4 + 20 = 25.
    /// </summary>
    public override int AllocationSize(List<Account>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeAccount.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Null is decided here rather than in the sequence converter, which would write a null list as
    /// an empty one. That is why a null list gets tag 0 and no count.
    /// </summary>
    public override void Write(List<Account>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // After the tag, the list goes to the sequence converter, which writes the count and then
        // the items.
        stream.WriteByte(1);
        FfiConverterSequenceTypeAccount.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeAccount INSTANCE = new FfiConverterOptionalSequenceTypeAccount();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeBatchResult: FfiConverterRustBuffer<List<BatchResult>?> {
    /// <summary>
    /// The sequence converter is reached from here only when the tag is nonzero, so this wrapper
    /// alone determines whether the result is null.
    /// </summary>
    public override List<BatchResult>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeBatchResult.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// The result is one byte more than the size FfiConverterSequenceTypeBatchResult reports for
    /// the list. That extra byte covers the tag Write puts in front of it.
    /// </summary>
    public override int AllocationSize(List<BatchResult>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeBatchResult.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Null is handled here before the sequence converter runs, so a null list becomes tag 0
    /// instead of sequence data.
    /// </summary>
    public override void Write(List<BatchResult>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeBatchResult.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeBatchResult INSTANCE = new FfiConverterOptionalSequenceTypeBatchResult();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeCloseRecord: FfiConverterRustBuffer<List<CloseRecord>?> {
    /// <summary>
    /// Returns null only for tag 0. For any other tag, the list is whatever
    /// FfiConverterSequenceTypeCloseRecord builds from the bytes that follow.
    /// </summary>
    public override List<CloseRecord>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeCloseRecord.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// One extra byte on top of the sequence size accounts for the presence tag. A null list is
    /// charged only that byte.
    /// </summary>
    public override int AllocationSize(List<CloseRecord>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeCloseRecord.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// For null, only the 0 tag is written, so the stream advances by one byte, matching the 1 that
    /// AllocationSize returns.
    /// </summary>
    public override void Write(List<CloseRecord>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeCloseRecord.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeCloseRecord INSTANCE = new FfiConverterOptionalSequenceTypeCloseRecord();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeCondition: FfiConverterRustBuffer<List<Condition>?> {
    /// <summary>
    /// The tag byte is consumed even when it is zero, so the stream position afterward is correct
    /// for whatever data follows.
    /// </summary>
    public override List<Condition>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeCondition.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<Condition>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeCondition.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// The tag and the payload are written back to back in that order, which is the order Read
    /// consumes them.
    /// </summary>
    public override void Write(List<Condition>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeCondition.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeCondition INSTANCE = new FfiConverterOptionalSequenceTypeCondition();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeConditionDetail: FfiConverterRustBuffer<List<ConditionDetail>?> {
    /// <summary>
    /// Returns the list that FfiConverterSequenceTypeConditionDetail builds. Null comes only from a
    /// zero tag.
    /// </summary>
    public override List<ConditionDetail>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeConditionDetail.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<ConditionDetail>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeConditionDetail.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Any non-null list, including an empty one, takes the tag-1 path and is written in full by
    /// the sequence converter.
    /// </summary>
    public override void Write(List<ConditionDetail>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeConditionDetail.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeConditionDetail INSTANCE = new FfiConverterOptionalSequenceTypeConditionDetail();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeEquity: FfiConverterRustBuffer<List<Equity>?> {
    /// <summary>
    /// A zero tag produces null. Any other tag hands the remaining bytes to the Equity sequence
    /// converter.
    /// </summary>
    public override List<Equity>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeEquity.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// Sizing follows Write case by case. The null branch counts the single 0 byte, and the other
    /// counts the 1 byte plus the sequence payload.
    /// </summary>
    public override int AllocationSize(List<Equity>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeEquity.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<Equity>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // Tag 1 tells Read to continue into the sequence converter for the following bytes.
        stream.WriteByte(1);
        FfiConverterSequenceTypeEquity.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeEquity INSTANCE = new FfiConverterOptionalSequenceTypeEquity();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeFilledData: FfiConverterRustBuffer<List<FilledData>?> {
    /// <summary>
    /// A tag of 0 returns null without calling the sequence converter. The tag byte itself is
    /// consumed in both cases.
    /// </summary>
    public override List<FilledData>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeFilledData.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<FilledData>? value) {
        if (value == null) {
            return 1;
        }
        // The size the sequence converter reports is increased by one for the tag, so the buffer
        // has room for both.
        return 1 + FfiConverterSequenceTypeFilledData.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// The null branch and the present branch each start with a tag byte, so a reader can always
    /// tell which one was written.
    /// </summary>
    public override void Write(List<FilledData>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeFilledData.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeFilledData INSTANCE = new FfiConverterOptionalSequenceTypeFilledData();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeFutOptFilledData: FfiConverterRustBuffer<List<FutOptFilledData>?> {
    /// <summary>
    /// Reads the tag, then either stops with null or delegates to
    /// FfiConverterSequenceTypeFutOptFilledData for the list.
    /// </summary>
    public override List<FutOptFilledData>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeFutOptFilledData.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<FutOptFilledData>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeFutOptFilledData.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// If the 0 or 1 tag were left out, Read would take the first byte of the sequence data as the
    /// tag and misread the whole value.
    /// </summary>
    public override void Write(List<FutOptFilledData>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeFutOptFilledData.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeFutOptFilledData INSTANCE = new FfiConverterOptionalSequenceTypeFutOptFilledData();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeFutOptOrderDetail: FfiConverterRustBuffer<List<FutOptOrderDetail>?> {
    public override List<FutOptOrderDetail>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeFutOptOrderDetail.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// A null list reports 1 byte. Otherwise the result is 1 plus the sequence converter's size for
    /// the list.
    /// </summary>
    public override int AllocationSize(List<FutOptOrderDetail>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeFutOptOrderDetail.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<FutOptOrderDetail>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // The 1 tag is written before delegating, so the sequence bytes always follow a presence
        // marker.
        stream.WriteByte(1);
        FfiConverterSequenceTypeFutOptOrderDetail.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeFutOptOrderDetail INSTANCE = new FfiConverterOptionalSequenceTypeFutOptOrderDetail();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeFutOptOrderResult: FfiConverterRustBuffer<List<FutOptOrderResult>?> {
    /// <summary>
    /// Any nonzero tag leads into the sequence converter, so the byte after a nonzero tag has to be
    /// the start of sequence data.
    /// </summary>
    public override List<FutOptOrderResult>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeFutOptOrderResult.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<FutOptOrderResult>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeFutOptOrderResult.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Writing stops after the 0 tag for null, which keeps the encoded size at the single byte that
    /// AllocationSize counts for null.
    /// </summary>
    public override void Write(List<FutOptOrderResult>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeFutOptOrderResult.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeFutOptOrderResult INSTANCE = new FfiConverterOptionalSequenceTypeFutOptOrderResult();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeHybridPosition: FfiConverterRustBuffer<List<HybridPosition>?> {
    /// <summary>
    /// A zero tag returns null. Any other tag continues into FfiConverterSequenceTypeHybridPosition
    /// at the current stream position.
    /// </summary>
    public override List<HybridPosition>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeHybridPosition.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<HybridPosition>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeHybridPosition.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// For a present list, the tag is written first and then the sequence converter writes its
    /// data.
    /// </summary>
    public override void Write(List<HybridPosition>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeHybridPosition.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeHybridPosition INSTANCE = new FfiConverterOptionalSequenceTypeHybridPosition();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeInventory: FfiConverterRustBuffer<List<Inventory>?> {
    /// <summary>
    /// Reads and checks the tag byte, then returns either null or the list read by the Inventory
    /// sequence converter.
    /// </summary>
    public override List<Inventory>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeInventory.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// The extra 1 is the tag byte. Without it, the size would be one short of what Write emits for
    /// a present list.
    /// </summary>
    public override int AllocationSize(List<Inventory>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeInventory.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<Inventory>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // Tag 1 precedes the sequence data, which is the presence marker Read tests before reading
        // the list.
        stream.WriteByte(1);
        FfiConverterSequenceTypeInventory.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeInventory INSTANCE = new FfiConverterOptionalSequenceTypeInventory();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeOrderDetail: FfiConverterRustBuffer<List<OrderDetail>?> {
    /// <summary>
    /// Null results only from a zero tag. The sequence converter decides how many bytes a present
    /// list occupies.
    /// </summary>
    public override List<OrderDetail>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeOrderDetail.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<OrderDetail>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeOrderDetail.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Only a null reference takes the zero-tag branch, so an empty list still records presence and
    /// comes back as a list, not as null.
    /// </summary>
    public override void Write(List<OrderDetail>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeOrderDetail.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeOrderDetail INSTANCE = new FfiConverterOptionalSequenceTypeOrderDetail();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeOrderResult: FfiConverterRustBuffer<List<OrderResult>?> {
    /// <summary>
    /// Reads the one-byte tag and returns null for 0. Otherwise it delegates to
    /// FfiConverterSequenceTypeOrderResult.
    /// </summary>
    public override List<OrderResult>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeOrderResult.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// The size is 1 for null, or 1 plus the sequence size, mirroring the two branches of Write.
    /// </summary>
    public override int AllocationSize(List<OrderResult>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeOrderResult.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<OrderResult>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // The presence tag goes first, and the sequence converter appends the list data after it.
        stream.WriteByte(1);
        FfiConverterSequenceTypeOrderResult.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeOrderResult INSTANCE = new FfiConverterOptionalSequenceTypeOrderResult();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypePosition: FfiConverterRustBuffer<List<Position>?> {
    /// <summary>
    /// Tag 0 means null. Any other tag means the Position list follows in the stream.
    /// </summary>
    public override List<Position>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypePosition.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<Position>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypePosition.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// The null case returns after the single 0 byte, so nothing else is written for an absent
    /// list.
    /// </summary>
    public override void Write(List<Position>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypePosition.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypePosition INSTANCE = new FfiConverterOptionalSequenceTypePosition();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeRealized: FfiConverterRustBuffer<List<Realized>?> {
    /// <summary>
    /// Consumes the tag and, when it is nonzero, reads the Realized list that follows it.
    /// </summary>
    public override List<Realized>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeRealized.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// For a present list, the tag byte is added to the sequence converter's size, one byte more
    /// than the list alone.
    /// </summary>
    public override int AllocationSize(List<Realized>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeRealized.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<Realized>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // The tag must come before the sequence so that Read can branch on it.
        stream.WriteByte(1);
        FfiConverterSequenceTypeRealized.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeRealized INSTANCE = new FfiConverterOptionalSequenceTypeRealized();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeRealizedSummary: FfiConverterRustBuffer<List<RealizedSummary>?> {
    /// <summary>
    /// Returns null on a zero tag. Otherwise the RealizedSummary sequence converter reads the
    /// following bytes.
    /// </summary>
    public override List<RealizedSummary>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeRealizedSummary.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<RealizedSummary>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeRealizedSummary.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Null becomes a single 0 byte. A present list becomes tag 1 followed by its sequence data.
    /// </summary>
    public override void Write(List<RealizedSummary>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeRealizedSummary.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeRealizedSummary INSTANCE = new FfiConverterOptionalSequenceTypeRealizedSummary();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeRecover: FfiConverterRustBuffer<List<Recover>?> {
    /// <summary>
    /// The tag check runs before any list data is read, so a null value uses only one byte of the
    /// stream.
    /// </summary>
    public override List<Recover>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeRecover.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// The size has to stay in step with Write. Both count one tag byte, and only the present case
    /// adds the sequence size.
    /// </summary>
    public override int AllocationSize(List<Recover>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeRecover.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<Recover>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // Writes the presence tag, then the Recover list through its sequence converter.
        stream.WriteByte(1);
        FfiConverterSequenceTypeRecover.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeRecover INSTANCE = new FfiConverterOptionalSequenceTypeRecover();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeSettlement: FfiConverterRustBuffer<List<Settlement>?> {
    /// <summary>
    /// Zero tag gives null. Any other tag hands the stream to FfiConverterSequenceTypeSettlement.
    /// </summary>
    public override List<Settlement>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeSettlement.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<Settlement>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeSettlement.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Null lists stop after the 0 tag, and lists that are present get tag 1 and the sequence data,
    /// matching the two cases Read handles.
    /// </summary>
    public override void Write(List<Settlement>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeSettlement.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeSettlement INSTANCE = new FfiConverterOptionalSequenceTypeSettlement();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeSpreadPosition: FfiConverterRustBuffer<List<SpreadPosition>?> {
    /// <summary>
    /// Only a zero tag yields null. The SpreadPosition sequence converter reads everything after a
    /// nonzero tag.
    /// </summary>
    public override List<SpreadPosition>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeSpreadPosition.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// Returns 1 for null. Otherwise it returns 1 plus the sequence size, so an empty list still
    /// costs more than null.
    /// </summary>
    public override int AllocationSize(List<SpreadPosition>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeSpreadPosition.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<SpreadPosition>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // The 1 tag is written before the sequence, which is the byte Read tests before reading
        // the list.
        stream.WriteByte(1);
        FfiConverterSequenceTypeSpreadPosition.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeSpreadPosition INSTANCE = new FfiConverterOptionalSequenceTypeSpreadPosition();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeSymbolQuote: FfiConverterRustBuffer<List<SymbolQuote>?> {
    /// <summary>
    /// Reads the tag and returns null for zero. Otherwise it returns the SymbolQuote list read from
    /// the following bytes.
    /// </summary>
    public override List<SymbolQuote>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeSymbolQuote.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<SymbolQuote>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeSymbolQuote.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Both branches write the tag first, so the first byte of this value always says whether a
    /// list follows.
    /// </summary>
    public override void Write(List<SymbolQuote>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeSymbolQuote.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeSymbolQuote INSTANCE = new FfiConverterOptionalSequenceTypeSymbolQuote();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeUnrealized: FfiConverterRustBuffer<List<Unrealized>?> {
    /// <summary>
    /// A zero tag yields null without reading further. A nonzero tag leads to the Unrealized
    /// sequence converter.
    /// </summary>
    public override List<Unrealized>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeUnrealized.INSTANCE.Read(stream);
        }
    }
    /// <summary>
    /// One byte for the tag, plus the sequence size when a list is present.
    /// </summary>
    public override int AllocationSize(List<Unrealized>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeUnrealized.INSTANCE.AllocationSize(value);
    }

    public override void Write(List<Unrealized>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        // After tag 1, the list is written by FfiConverterSequenceTypeUnrealized.
        stream.WriteByte(1);
        FfiConverterSequenceTypeUnrealized.INSTANCE.Write(value, stream);
    }

    public static FfiConverterOptionalSequenceTypeUnrealized INSTANCE = new FfiConverterOptionalSequenceTypeUnrealized();
}


// Helper class for optional types serialization using RustBuffer
internal class FfiConverterOptionalSequenceTypeStockType: FfiConverterRustBuffer<List<StockType>?> {
    /// <summary>
    /// Reads the tag byte, then either returns null or reads a StockType list through the sequence
    /// converter.
    /// </summary>
    public override List<StockType>? Read(BigEndianStream stream) {
        if (stream.ReadByte() == 0) {
            return null;
        } else {
            return FfiConverterSequenceTypeStockType.INSTANCE.Read(stream);
        }
    }
    public override int AllocationSize(List<StockType>? value) {
        if (value == null) {
            return 1;
        }
        return 1 + FfiConverterSequenceTypeStockType.INSTANCE.AllocationSize(value);
    }

    /// <summary>
    /// Null stays distinct from an empty list, because only null writes the 0 tag.
    /// </summary>
    public override void Write(List<StockType>? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
            return;
        }
        stream.WriteByte(1);
        FfiConverterSequenceTypeStockType.INSTANCE.Write(value, stream);
    }

    /// <summary>
    /// Shared instance. The class declares no instance fields of its own, so one object serves
    /// every call.
    /// </summary>
    public static FfiConverterOptionalSequenceTypeStockType INSTANCE = new FfiConverterOptionalSequenceTypeStockType();
}


// Helper class for sequence serialization
internal class FfiConverterSequenceTypeAccount: FfiConverterRustBuffer<List<Account>> {
    /// <summary>
    /// Reads a four-byte count with ReadInt, then calls the Account reader that many times, adding
    /// items in stream order. A count of 0 yields an empty list, never null.
    /// </summary>
    public override List<Account> Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        // The count is used as the initial capacity. The List<T> constructor throws
        // ArgumentOutOfRangeException if the count is negative.
        var result = new List<Account>(length);
        // The Read method is bound to a delegate once, so the loop calls the delegate rather than
        // looking up INSTANCE for each item.
        Func<BigEndianStream, Account> reader = FfiConverterTypeAccount.INSTANCE.Read;
        for (int i = 0; i < length; i++) {
            result.Add(reader(stream));
        }
        return result;
    }

    /// <summary>
    /// The size is 4 bytes for the count plus the sum of each item's size. For two Accounts of 10
    /// and 12 bytes, that is 4 + 22 = 26. A null list counts only the 4 count bytes, matching
    /// Write, which emits a zero count for it.
    /// </summary>
    public override int AllocationSize(List<Account> value) {
        const int sizeForLength = 4;
        if (value == null) {
            return sizeForLength;
        }
        // ReSharper disable once ConvertToLocalFunction
        var allocationSizeFn = new Func<Account, int>(FfiConverterTypeAccount.INSTANCE.AllocationSize);
        // Enumerable.Sum over int values uses checked arithmetic, so a total that overflows int
        // throws OverflowException instead of wrapping.
        var sizeForItems = value.Sum(item => allocationSizeFn(item));
        return sizeForLength + sizeForItems;
    }

    /// <summary>
    /// The count is written before the items because Read needs it to know how many items to read
    /// back.
    /// </summary>
    public override void Write(List<Account> value, BigEndianStream stream) {
        if (value == null) {
            // A null list is written as count 0, the same bytes as an empty list, so Read returns
            // an empty list for it. Only the optional wrapper keeps null distinct.
            stream.WriteInt(0);
            return;
        }
        stream.WriteInt(value.Count);
        var writerFn = new Action<Account, BigEndianStream>(FfiConverterTypeAccount.INSTANCE.Write);
        // Items are written in list order, which is the order Read adds them back.
        value.ForEach(item => writerFn(item, stream));
    }

    /// <summary>
    /// Shared instance used by FfiConverterOptionalSequenceTypeAccount for the data after its
    /// presence tag.
    /// </summary>
    public static FfiConverterSequenceTypeAccount INSTANCE = new FfiConverterSequenceTypeAccount();
}
