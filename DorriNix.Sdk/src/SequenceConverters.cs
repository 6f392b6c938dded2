/*
 * Converts lists of SDK records to and from the shared byte buffer, and encodes ConditionDetail
 * field by field. Each sequence converter writes a 4-byte item count and then each item through
 * that item type's own converter. On reading, it takes the count first to know how many items to
 * decode. AllocationSize must agree byte for byte with Write, and Read must consume exactly what
 * Write produced, or every value after the first mismatch is decoded from the wrong offset. A null
 * list is sized and written as an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace DorriNix.Sdk {
    /// <summary>
    /// Converts a list of BatchResult to and from the shared buffer as a 4-byte count followed by
    /// each item's own encoding, back to back with no separators. Item boundaries are known only
    /// because each item's converter reads exactly what it wrote.
    /// </summary>
    class FfiConverterSequenceTypeBatchResult: FfiConverterRustBuffer<List<BatchResult>> {
        /// <summary>
        /// Callers share this one instance. The converter keeps no fields of its own, and every
        /// method works only on its arguments.
        /// </summary>
        public static FfiConverterSequenceTypeBatchResult INSTANCE = new FfiConverterSequenceTypeBatchResult();

        public override List<BatchResult> Read(BigEndianStream stream) {
            // The count comes first and fixes how many items follow. A negative count makes the
            // List constructor below throw ArgumentOutOfRangeException before any item is read.
            var length = stream.ReadInt();
            // The capacity comes from the count, so the list does not regrow while items are added
            // one by one.
            var result = new List<BatchResult>(length);
            // Each call receives the same stream, so the position where one item ends is where the
            // next item starts.
            Func<BigEndianStream, BatchResult> readItemFn = (BigEndianStream stream) => FfiConverterTypeBatchResult.INSTANCE.Read(stream);
            // Items must be read in the order they were written. Each read advances the stream by
            // that item's size, so skipping one would misalign every later item.
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        /// <summary>
        /// Must match the bytes Write emits exactly, or the buffer is sized wrong. For example,
        /// three items of 10 bytes each need 4 + 30 = 34 bytes.
        /// </summary>
        public override int AllocationSize(List<BatchResult> value) {
            const int sizeForLength = 4;
            // Null still costs the 4-byte count, because Write emits a zero count for it.
            if (value == null) {
                return sizeForLength;
            }
            Func<BatchResult, int> allocationSizeFn = (BatchResult item) => FfiConverterTypeBatchResult.INSTANCE.AllocationSize(item);
            // Enumerable.Sum over int is checked arithmetic, so a total that overflows int throws
            // OverflowException instead of wrapping.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<BatchResult> value, BigEndianStream stream) {
            // Null is written as a zero count, so it reads back as an empty list, never as null.
            // The two cannot be told apart after a round trip.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count is written before any item, which is the order Read expects.
            stream.WriteInt(value.Count());

            Action<BatchResult, BigEndianStream> writerFn = (BatchResult item, BigEndianStream stream) =>
                FfiConverterTypeBatchResult.INSTANCE.Write(item, stream);

            // An exception from one item's writer stops ForEach, leaving the count and any earlier
            // items already in the stream.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// Same layout as the other sequence converters: a 4-byte count, then each CloseRecord encoded
    /// in list order.
    /// </summary>
    class FfiConverterSequenceTypeCloseRecord: FfiConverterRustBuffer<List<CloseRecord>> {
        public static FfiConverterSequenceTypeCloseRecord INSTANCE = new FfiConverterSequenceTypeCloseRecord();

        public override List<CloseRecord> Read(BigEndianStream stream) {
            // The count is taken as given, and Read performs exactly that many item reads with no
            // check against the bytes left in the stream.
            var length = stream.ReadInt();
            // A negative count throws here, because List rejects a negative capacity.
            var result = new List<CloseRecord>(length);
            // If an item read throws, the exception leaves Read and the partly filled list is
            // dropped, so no partial result is returned.
            Func<BigEndianStream, CloseRecord> readItemFn = (BigEndianStream stream) => FfiConverterTypeCloseRecord.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        /// <summary>
        /// Four bytes for the count plus the sum of each record's size. For example, an empty list
        /// needs 4 bytes.
        /// </summary>
        public override int AllocationSize(List<CloseRecord> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<CloseRecord, int> allocationSizeFn = (CloseRecord item) => FfiConverterTypeCloseRecord.INSTANCE.AllocationSize(item);
            // Two records that report 30 and 26 bytes give 4 + 56 = 60.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<CloseRecord> value, BigEndianStream stream) {
            // A null list and an empty list produce the same 4 zero bytes.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Enumerable.Count on a List reads its Count property directly, so this needs no pass
            // over the items.
            stream.WriteInt(value.Count());

            Action<CloseRecord, BigEndianStream> writerFn = (CloseRecord item, BigEndianStream stream) =>
                FfiConverterTypeCloseRecord.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// Encodes a list of Condition as a 4-byte count followed by each condition in order.
    /// </summary>
    class FfiConverterSequenceTypeCondition: FfiConverterRustBuffer<List<Condition>> {
        public static FfiConverterSequenceTypeCondition INSTANCE = new FfiConverterSequenceTypeCondition();

        public override List<Condition> Read(BigEndianStream stream) {
            // Conditions come back in stored order. A count of 1 yields a one-element list, never
            // a bare Condition.
            var length = stream.ReadInt();
            var result = new List<Condition>(length);
            Func<BigEndianStream, Condition> readItemFn = (BigEndianStream stream) => FfiConverterTypeCondition.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Condition> value) {
            // Reserved even for an empty list, because Write always emits the count before any
            // item.
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<Condition, int> allocationSizeFn = (Condition item) => FfiConverterTypeCondition.INSTANCE.AllocationSize(item);
            // Each item is sized by its own converter, so items of different lengths are counted
            // correctly. The total must agree with Write.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Condition> value, BigEndianStream stream) {
            // Writing a zero count keeps the buffer readable. Read then returns an empty list.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // A List's Count is an int, so the 4-byte count covers any list size.
            stream.WriteInt(value.Count());

            Action<Condition, BigEndianStream> writerFn = (Condition item, BigEndianStream stream) =>
                FfiConverterTypeCondition.INSTANCE.Write(item, stream);

            // Each condition goes through FfiConverterTypeCondition, which alone decides how many
            // bytes it occupies.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// One entry of a conditional, trail or time-slice order listing. parentGuid is set for a child
    /// order; errorMessage only when the entry failed.
    /// </summary>
    public record ConditionDetail(
        string guid,
        string batchNo,
        string? parentGuid,
        string symbol,
        BsAction buySell,
        string? price,
        long quantity,
        string status,
        string lastTime,
        string? errorMessage
    );

    /// <summary>
    /// Encodes a ConditionDetail as its ten fields in declaration order, each through its own
    /// converter and with nothing between them. Read, AllocationSize and Write list the fields in
    /// the same order, and reordering one of them without the others would shift every later field.
    /// </summary>
    class FfiConverterTypeConditionDetail: FfiConverterRustBuffer<ConditionDetail> {
        public static FfiConverterTypeConditionDetail INSTANCE = new FfiConverterTypeConditionDetail();

        public override ConditionDetail Read(BigEndianStream stream) {
            // C# evaluates named arguments in the order they are written at the call site. That
            // makes this list, not the record's parameter order, the read order, and the two match
            // here.
            return new ConditionDetail(
                guid: FfiConverterString.INSTANCE.Read(stream),
                batchNo: FfiConverterString.INSTANCE.Read(stream),
                parentGuid: FfiConverterOptionalString.INSTANCE.Read(stream),
                symbol: FfiConverterString.INSTANCE.Read(stream),
                buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
                price: FfiConverterOptionalString.INSTANCE.Read(stream),
                quantity: FfiConverterInt64.INSTANCE.Read(stream),
                status: FfiConverterString.INSTANCE.Read(stream),
                lastTime: FfiConverterString.INSTANCE.Read(stream),
                errorMessage: FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(ConditionDetail value) {
            // The record has no header of its own, so its size is the sum of what each field
            // converter reports for its value.
            return
                FfiConverterString.INSTANCE.AllocationSize(value.guid) +
                FfiConverterString.INSTANCE.AllocationSize(value.batchNo) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.parentGuid) +
                FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
                FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.quantity) +
                FfiConverterString.INSTANCE.AllocationSize(value.status) +
                FfiConverterString.INSTANCE.AllocationSize(value.lastTime) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.errorMessage);
        }

        public override void Write(ConditionDetail value, BigEndianStream stream) {
            // guid goes first and errorMessage last, the same positions that Read uses.
            FfiConverterString.INSTANCE.Write(value.guid, stream);
            FfiConverterString.INSTANCE.Write(value.batchNo, stream);
            // parentGuid, price and errorMessage use the optional-string converter, so they may be
            // null. The other strings use the plain string converter.
            FfiConverterOptionalString.INSTANCE.Write(value.parentGuid, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            // quantity is a long and goes through the 64-bit integer converter.
            FfiConverterInt64.INSTANCE.Write(value.quantity, stream);
            FfiConverterString.INSTANCE.Write(value.status, stream);
            FfiConverterString.INSTANCE.Write(value.lastTime, stream);
            // Nothing follows errorMessage inside one ConditionDetail, so the next bytes belong to
            // whatever the caller writes after it.
            FfiConverterOptionalString.INSTANCE.Write(value.errorMessage, stream);
        }
    }

    /// <summary>
    /// List of ConditionDetail, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeConditionDetail: FfiConverterRustBuffer<List<ConditionDetail>> {
        public static FfiConverterSequenceTypeConditionDetail INSTANCE = new FfiConverterSequenceTypeConditionDetail();

        public override List<ConditionDetail> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // Capacity is reserved from the count before any item is decoded, so a count of 1000
            // reserves 1000 slots at once.
            var result = new List<ConditionDetail>(length);
            Func<BigEndianStream, ConditionDetail> readItemFn = (BigEndianStream stream) => FfiConverterTypeConditionDetail.INSTANCE.Read(stream);
            // The loop runs exactly the decoded number of times. A count of zero returns an empty
            // list and reads nothing more.
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<ConditionDetail> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<ConditionDetail, int> allocationSizeFn = (ConditionDetail item) => FfiConverterTypeConditionDetail.INSTANCE.AllocationSize(item);
            // Each detail's size varies with its string fields, so every item is measured
            // separately rather than multiplied out.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ConditionDetail> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Example: one detail that reports 60 bytes is sized 4 + 60 = 64, and Write emits the
            // count 1 followed by that detail.
            stream.WriteInt(value.Count());

            Action<ConditionDetail, BigEndianStream> writerFn = (ConditionDetail item, BigEndianStream stream) =>
                FfiConverterTypeConditionDetail.INSTANCE.Write(item, stream);

            // The item writer receives the same stream, so the details land back to back right
            // after the count.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of Equity, laid out as a 4-byte count followed by the items in order.
    /// </summary>
    class FfiConverterSequenceTypeEquity: FfiConverterRustBuffer<List<Equity>> {
        public static FfiConverterSequenceTypeEquity INSTANCE = new FfiConverterSequenceTypeEquity();

        public override List<Equity> Read(BigEndianStream stream) {
            // Read leaves the stream just past the last Equity, so the caller's next read starts
            // right after the list.
            var length = stream.ReadInt();
            var result = new List<Equity>(length);
            Func<BigEndianStream, Equity> readItemFn = (BigEndianStream stream) => FfiConverterTypeEquity.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Equity> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<Equity, int> allocationSizeFn = (Equity item) => FfiConverterTypeEquity.INSTANCE.AllocationSize(item);
            // For example, two items of 12 and 20 bytes give 4 + 32 = 36.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Equity> value, BigEndianStream stream) {
            // Null skips the item writer entirely, and the zero count is all that is emitted.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count());

            Action<Equity, BigEndianStream> writerFn = (Equity item, BigEndianStream stream) =>
                FfiConverterTypeEquity.INSTANCE.Write(item, stream);

            // Items are written only after the count, in the order the list holds them.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FilledData, using the same count-then-items layout.
    /// </summary>
    class FfiConverterSequenceTypeFilledData: FfiConverterRustBuffer<List<FilledData>> {
        public static FfiConverterSequenceTypeFilledData INSTANCE = new FfiConverterSequenceTypeFilledData();

        public override List<FilledData> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<FilledData>(length);
            // Decoding of each item is left to FfiConverterTypeFilledData. This class never looks
            // inside a FilledData.
            Func<BigEndianStream, FilledData> readItemFn = (BigEndianStream stream) => FfiConverterTypeFilledData.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FilledData> value) {
            const int sizeForLength = 4;
            // Null and an empty list both size to 4, matching the single zero count that Write
            // emits for either.
            if (value == null) {
                return sizeForLength;
            }
            Func<FilledData, int> allocationSizeFn = (FilledData item) => FfiConverterTypeFilledData.INSTANCE.AllocationSize(item);
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FilledData> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Round trip example: writing a list of a and b emits the count 2, then a, then b.
            // Read takes the count 2, reads a and then b, and returns a new list in that order.
            stream.WriteInt(value.Count());

            Action<FilledData, BigEndianStream> writerFn = (FilledData item, BigEndianStream stream) =>
                FfiConverterTypeFilledData.INSTANCE.Write(item, stream);

            // Items are written in list order, and Read rebuilds them in that same order.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FutOptFilledData, using the same count-then-items layout.
    /// </summary>
    class FfiConverterSequenceTypeFutOptFilledData: FfiConverterRustBuffer<List<FutOptFilledData>> {
        public static FfiConverterSequenceTypeFutOptFilledData INSTANCE = new FfiConverterSequenceTypeFutOptFilledData();

        public override List<FutOptFilledData> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // A new list is built on every call, so a caller can change it without affecting any
            // later read.
            var result = new List<FutOptFilledData>(length);
            Func<BigEndianStream, FutOptFilledData> readItemFn = (BigEndianStream stream) => FfiConverterTypeFutOptFilledData.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptFilledData> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<FutOptFilledData, int> allocationSizeFn = (FutOptFilledData item) => FfiConverterTypeFutOptFilledData.INSTANCE.AllocationSize(item);
            // Three items that report 20, 20 and 24 bytes give 4 + 64 = 68.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptFilledData> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count is written before the items because Read needs it first to size and bound
            // its loop.
            stream.WriteInt(value.Count());

            Action<FutOptFilledData, BigEndianStream> writerFn = (FutOptFilledData item, BigEndianStream stream) =>
                FfiConverterTypeFutOptFilledData.INSTANCE.Write(item, stream);

            // List.ForEach throws InvalidOperationException if the list is changed while it runs,
            // so a list should not be changed while it is being written.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FutOptModifyLot, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeFutOptModifyLot: FfiConverterRustBuffer<List<FutOptModifyLot>> {
        /// <summary>
        /// List of FutOptModifyLot is the argument type of IFutOptFunctions.BatchModifyLot, and
        /// MakeModifyLotObj builds such items.
        /// </summary>
        public static FfiConverterSequenceTypeFutOptModifyLot INSTANCE = new FfiConverterSequenceTypeFutOptModifyLot();

        public override List<FutOptModifyLot> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<FutOptModifyLot>(length);
            Func<BigEndianStream, FutOptModifyLot> readItemFn = (BigEndianStream stream) => FfiConverterTypeFutOptModifyLot.INSTANCE.Read(stream);
            // The loop bound comes only from the decoded count. Nothing else in the stream ends
            // the list.
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptModifyLot> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<FutOptModifyLot, int> allocationSizeFn = (FutOptModifyLot item) => FfiConverterTypeFutOptModifyLot.INSTANCE.AllocationSize(item);
            // An empty list sums to 0, giving 4 + 0 = 4, the same as the null case.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptModifyLot> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // This count must equal the number of items ForEach writes below, or Read would stop
            // early or run into the following data.
            stream.WriteInt(value.Count());

            Action<FutOptModifyLot, BigEndianStream> writerFn = (FutOptModifyLot item, BigEndianStream stream) =>
                FfiConverterTypeFutOptModifyLot.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FutOptModifyPrice, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeFutOptModifyPrice: FfiConverterRustBuffer<List<FutOptModifyPrice>> {
        /// <summary>
        /// List of FutOptModifyPrice is the argument type of IFutOptFunctions.BatchModifyPrice, and
        /// MakeModifyPriceObj builds such items.
        /// </summary>
        public static FfiConverterSequenceTypeFutOptModifyPrice INSTANCE = new FfiConverterSequenceTypeFutOptModifyPrice();

        public override List<FutOptModifyPrice> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // A negative count makes this constructor throw before any item is read.
            var result = new List<FutOptModifyPrice>(length);
            Func<BigEndianStream, FutOptModifyPrice> readItemFn = (BigEndianStream stream) => FfiConverterTypeFutOptModifyPrice.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptModifyPrice> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<FutOptModifyPrice, int> allocationSizeFn = (FutOptModifyPrice item) => FfiConverterTypeFutOptModifyPrice.INSTANCE.AllocationSize(item);
            // Each modify object is measured by its own converter, so objects of different sizes
            // are each counted correctly.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptModifyPrice> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Example: three modify objects are written as the count 3 followed by the three
            // objects in list order.
            stream.WriteInt(value.Count());

            Action<FutOptModifyPrice, BigEndianStream> writerFn = (FutOptModifyPrice item, BigEndianStream stream) =>
                FfiConverterTypeFutOptModifyPrice.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FutOptOrder, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeFutOptOrder: FfiConverterRustBuffer<List<FutOptOrder>> {
        /// <summary>
        /// List of FutOptOrder is the argument type of IFutOptFunctions.BatchPlaceOrder.
        /// </summary>
        public static FfiConverterSequenceTypeFutOptOrder INSTANCE = new FfiConverterSequenceTypeFutOptOrder();

        public override List<FutOptOrder> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<FutOptOrder>(length);
            Func<BigEndianStream, FutOptOrder> readItemFn = (BigEndianStream stream) => FfiConverterTypeFutOptOrder.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                // Orders are added in stream order, so index 0 of the result is the first order
                // written.
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptOrder> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<FutOptOrder, int> allocationSizeFn = (FutOptOrder item) => FfiConverterTypeFutOptOrder.INSTANCE.AllocationSize(item);
            // Five orders that report 16 bytes each give 4 + 80 = 84.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptOrder> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // A list of zero orders still writes the count 0, so Read returns an empty list rather
            // than failing.
            stream.WriteInt(value.Count());

            Action<FutOptOrder, BigEndianStream> writerFn = (FutOptOrder item, BigEndianStream stream) =>
                FfiConverterTypeFutOptOrder.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FutOptOrderDetail, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeFutOptOrderDetail: FfiConverterRustBuffer<List<FutOptOrderDetail>> {
        public static FfiConverterSequenceTypeFutOptOrderDetail INSTANCE = new FfiConverterSequenceTypeFutOptOrderDetail();

        public override List<FutOptOrderDetail> Read(BigEndianStream stream) {
            // The count is read once, before any item, and fixes how many details follow.
            var length = stream.ReadInt();
            var result = new List<FutOptOrderDetail>(length);
            Func<BigEndianStream, FutOptOrderDetail> readItemFn = (BigEndianStream stream) => FfiConverterTypeFutOptOrderDetail.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptOrderDetail> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<FutOptOrderDetail, int> allocationSizeFn = (FutOptOrderDetail item) => FfiConverterTypeFutOptOrderDetail.INSTANCE.AllocationSize(item);
            // The item sizes are totalled before the 4 for the count is added, and the order of
            // that addition does not change the result.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptOrderDetail> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Write adds no separator between details, so each detail's converter must write
            // exactly the bytes it later reads.
            stream.WriteInt(value.Count());

            Action<FutOptOrderDetail, BigEndianStream> writerFn = (FutOptOrderDetail item, BigEndianStream stream) =>
                FfiConverterTypeFutOptOrderDetail.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of FutOptOrderResult, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeFutOptOrderResult: FfiConverterRustBuffer<List<FutOptOrderResult>> {
        /// <summary>
        /// List of FutOptOrderResult is the argument type of IFutOptFunctions.BatchCancelOrder.
        /// </summary>
        public static FfiConverterSequenceTypeFutOptOrderResult INSTANCE = new FfiConverterSequenceTypeFutOptOrderResult();

        public override List<FutOptOrderResult> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<FutOptOrderResult>(length);
            Func<BigEndianStream, FutOptOrderResult> readItemFn = (BigEndianStream stream) => FfiConverterTypeFutOptOrderResult.INSTANCE.Read(stream);
            // Reading stops after exactly length items, even if more bytes remain in the stream
            // for later values.
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptOrderResult> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<FutOptOrderResult, int> allocationSizeFn = (FutOptOrderResult item) => FfiConverterTypeFutOptOrderResult.INSTANCE.AllocationSize(item);
            // For example, one result that reports 40 bytes gives 4 + 40 = 44.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptOrderResult> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // A List's Count is read at the moment of writing, and ForEach then writes that many
            // items unless the list changes in between.
            stream.WriteInt(value.Count());

            Action<FutOptOrderResult, BigEndianStream> writerFn = (FutOptOrderResult item, BigEndianStream stream) =>
                FfiConverterTypeFutOptOrderResult.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of HybridPosition, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeHybridPosition: FfiConverterRustBuffer<List<HybridPosition>> {
        public static FfiConverterSequenceTypeHybridPosition INSTANCE = new FfiConverterSequenceTypeHybridPosition();

        public override List<HybridPosition> Read(BigEndianStream stream) {
            // The first four bytes are the count, and the HybridPosition items follow them
            // directly.
            var length = stream.ReadInt();
            var result = new List<HybridPosition>(length);
            Func<BigEndianStream, HybridPosition> readItemFn = (BigEndianStream stream) => FfiConverterTypeHybridPosition.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<HybridPosition> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<HybridPosition, int> allocationSizeFn = (HybridPosition item) => FfiConverterTypeHybridPosition.INSTANCE.AllocationSize(item);
            // Any exception from an item's size calculation propagates out unchanged, and no
            // partial size is returned.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<HybridPosition> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Read rebuilds the same number of HybridPosition items that this count states.
            stream.WriteInt(value.Count());

            Action<HybridPosition, BigEndianStream> writerFn = (HybridPosition item, BigEndianStream stream) =>
                FfiConverterTypeHybridPosition.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of Inventory, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeInventory: FfiConverterRustBuffer<List<Inventory>> {
        public static FfiConverterSequenceTypeInventory INSTANCE = new FfiConverterSequenceTypeInventory();

        public override List<Inventory> Read(BigEndianStream stream) {
            // Inventory items are decoded one after another from the current stream position.
            var length = stream.ReadInt();
            var result = new List<Inventory>(length);
            Func<BigEndianStream, Inventory> readItemFn = (BigEndianStream stream) => FfiConverterTypeInventory.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Inventory> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<Inventory, int> allocationSizeFn = (Inventory item) => FfiConverterTypeInventory.INSTANCE.AllocationSize(item);
            // Two items of 50 bytes each give 4 + 100 = 104.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Inventory> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // An empty inventory list is written as the count 0 with nothing after it.
            stream.WriteInt(value.Count());

            Action<Inventory, BigEndianStream> writerFn = (Inventory item, BigEndianStream stream) =>
                FfiConverterTypeInventory.INSTANCE.Write(item, stream);

            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
namespace DorriNix.Sdk {
    /// <summary>
    /// List of MaintenanceDetail, laid out as a count followed by the items.
    /// </summary>
    class FfiConverterSequenceTypeMaintenanceDetail: FfiConverterRustBuffer<List<MaintenanceDetail>> {
        public static FfiConverterSequenceTypeMaintenanceDetail INSTANCE = new FfiConverterSequenceTypeMaintenanceDetail();

        public override List<MaintenanceDetail> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // The capacity equals the count, so filling the list never grows it.
            var result = new List<MaintenanceDetail>(length);
            Func<BigEndianStream, MaintenanceDetail> readItemFn = (BigEndianStream stream) => FfiConverterTypeMaintenanceDetail.INSTANCE.Read(stream);
            for (int i = 0; i < length; i++) {
                result.Add(readItemFn(stream));
            }
            return result;
        }

        public override int AllocationSize(List<MaintenanceDetail> value) {
            const int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            Func<MaintenanceDetail, int> allocationSizeFn = (MaintenanceDetail item) => FfiConverterTypeMaintenanceDetail.INSTANCE.AllocationSize(item);
            // Sizing calls the item converter once per item without writing anything, so the
            // buffer can be allocated before Write runs.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<MaintenanceDetail> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count written here must equal the number of items that follow, since Read trusts
            // it without any end marker.
            stream.WriteInt(value.Count());

            Action<MaintenanceDetail, BigEndianStream> writerFn = (MaintenanceDetail item, BigEndianStream stream) =>
                FfiConverterTypeMaintenanceDetail.INSTANCE.Write(item, stream);

            // Each detail is written through FfiConverterTypeMaintenanceDetail, directly after the
            // previous one, and the list ends with the last detail.
            value.ForEach(item => {
                writerFn(item, stream);
            });
        }
    }
}
