/*
 * Sixteen converters turn lists of record types into a length-prefixed byte layout on a
 * BigEndianStream and rebuild them from it. Write emits a 4-byte element count and then each
 * element in list order, passing every element to the matching per-type converter's Write. Read
 * takes that count first and then calls the per-type converter's Read that many times.
 * AllocationSize predicts the same layout: 4 plus the sum of the element sizes. A null list is
 * written as count 0, so it reads back as an empty list, not null, and each converter is reached
 * through its static INSTANCE field.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
#pragma warning restore 105
namespace DorriNix.Sdk {
    /// <summary>
    /// Converter for List&lt;FutOptOrderResult&gt;. Elements sit back to back after the count, with
    /// no separators and no per-element lengths, so they can only be found by reading them in
    /// sequence with FfiConverterTypeFutOptOrderResult.
    /// </summary>
    class FfiConverterSequenceTypeFutOptOrderResult: FfiConverterRustBuffer<List<FutOptOrderResult>> {
        /// <summary>
        /// Shared instance that other code calls through; the class keeps no per-call state, so one
        /// object serves every call.
        /// </summary>
        public static FfiConverterSequenceTypeFutOptOrderResult INSTANCE = new FfiConverterSequenceTypeFutOptOrderResult();

        public override List<FutOptOrderResult> Read(BigEndianStream stream) {
            // The count is a signed 32-bit big-endian int and fixes how many element reads follow;
            // a count that disagrees with the bytes after it misaligns everything read afterwards.
            var length = stream.ReadInt();
            // Capacity is set to the count up front so the list never regrows; a negative count
            // makes the List constructor throw ArgumentOutOfRangeException before any element is
            // read.
            var result = new List<FutOptOrderResult>(length);
            // The element reader is bound once as a delegate and reused on every pass of the loop.
            var itemReader = FfiConverterTypeFutOptOrderResult.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<FutOptOrderResult> value) {
            // The 4-byte count prefix is present even for null or empty lists.
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeFutOptOrderResult.INSTANCE.AllocationSize;
            // Example: two elements of 30 and 42 bytes sum to 72, so the method returns 76.
            // Enumerable.Sum over int is checked and throws OverflowException if the total passes
            // int.MaxValue.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<FutOptOrderResult> value, BigEndianStream stream) {
            if (value == null) {
                // A null list is encoded exactly like an empty one, a zero count and no elements,
                // which matches AllocationSize returning 4 for null.
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeFutOptOrderResult.INSTANCE.Write;
            // Elements go out in list order, the same order Read appends them, so index positions
            // survive the round trip.
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;HybridPosition&gt;, with the same count-prefixed layout, delegating
    /// each element to FfiConverterTypeHybridPosition.
    /// </summary>
    class FfiConverterSequenceTypeHybridPosition: FfiConverterRustBuffer<List<HybridPosition>> {
        public static FfiConverterSequenceTypeHybridPosition INSTANCE = new FfiConverterSequenceTypeHybridPosition();

        public override List<HybridPosition> Read(BigEndianStream stream) {
            // The count has to be consumed before any element bytes, mirroring Write, which emits
            // value.Count before the first element.
            var length = stream.ReadInt();
            var result = new List<HybridPosition>(length);
            var itemReader = FfiConverterTypeHybridPosition.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // Each element read advances the stream by that element's own encoded size, so the
                // next pass starts where the previous one ended.
                result.Add(itemReader(stream));
            }
            // For a count of 0 this returns an empty list, never null.
            return result;
        }

        public override int AllocationSize(List<HybridPosition> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeHybridPosition.INSTANCE.AllocationSize;
            // Example: three elements of 16 bytes each sum to 48, and adding the 4-byte prefix
            // gives 52.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<HybridPosition> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count is written before any element, so the list must not change during the
            // write; List.ForEach throws InvalidOperationException if the list is modified while
            // it iterates.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeHybridPosition.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;Inventory&gt;, built on FfiConverterTypeInventory for each element.
    /// </summary>
    class FfiConverterSequenceTypeInventory: FfiConverterRustBuffer<List<Inventory>> {
        public static FfiConverterSequenceTypeInventory INSTANCE = new FfiConverterSequenceTypeInventory();

        public override List<Inventory> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<Inventory>(length);
            var itemReader = FfiConverterTypeInventory.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // Example: a stream holding count 2 followed by two encoded Inventory values
                // yields a two-element list and leaves the stream just past the second value.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Inventory> value) {
            int sizeForLength = 4;
            // For null, only the prefix size is returned, matching Write, which emits nothing but
            // a zero count in that case.
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeInventory.INSTANCE.AllocationSize;
            // For an empty list, Sum over no items is 0, so the result is 4, the same as for null.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Inventory> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count written here is the value Read takes first to decide how many elements to
            // read.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeInventory.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;MaintenanceDetail&gt;. On the wire, the int count is followed directly
    /// by each FfiConverterTypeMaintenanceDetail encoding.
    /// </summary>
    class FfiConverterSequenceTypeMaintenanceDetail: FfiConverterRustBuffer<List<MaintenanceDetail>> {
        public static FfiConverterSequenceTypeMaintenanceDetail INSTANCE = new FfiConverterSequenceTypeMaintenanceDetail();

        public override List<MaintenanceDetail> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<MaintenanceDetail>(length);
            var itemReader = FfiConverterTypeMaintenanceDetail.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // Elements are appended in stream order, so index i of the result is the i-th
                // encoded element.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<MaintenanceDetail> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeMaintenanceDetail.INSTANCE.AllocationSize;
            // Sizes are measured element by element rather than as count times a fixed size.
            // Example: sizes 10, 25 and 7 sum to 42, so the result is 46.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<MaintenanceDetail> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            // The writer is bound once from the shared element converter and then used for every
            // element.
            var writerFn = FfiConverterTypeMaintenanceDetail.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;ModifyPrice&gt;, using FfiConverterTypeModifyPrice for each element.
    /// </summary>
    class FfiConverterSequenceTypeModifyPrice: FfiConverterRustBuffer<List<ModifyPrice>> {
        public static FfiConverterSequenceTypeModifyPrice INSTANCE = new FfiConverterSequenceTypeModifyPrice();

        public override List<ModifyPrice> Read(BigEndianStream stream) {
            // Example: prefix bytes 00 00 00 01 read big-endian as count 1, so exactly one
            // ModifyPrice is read next.
            var length = stream.ReadInt();
            var result = new List<ModifyPrice>(length);
            var itemReader = FfiConverterTypeModifyPrice.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<ModifyPrice> value) {
            int sizeForLength = 4;
            // An early return keeps Sum from being called on a null list.
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeModifyPrice.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ModifyPrice> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // value.Count is written as-is; an empty list writes 0 and then nothing, so it takes
            // the same 4 bytes as null.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeModifyPrice.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;ModifyQuantity&gt;, delegating each element to
    /// FfiConverterTypeModifyQuantity.
    /// </summary>
    class FfiConverterSequenceTypeModifyQuantity: FfiConverterRustBuffer<List<ModifyQuantity>> {
        public static FfiConverterSequenceTypeModifyQuantity INSTANCE = new FfiConverterSequenceTypeModifyQuantity();

        public override List<ModifyQuantity> Read(BigEndianStream stream) {
            // Read must start exactly at the count prefix; any bytes left unread by earlier reads
            // shift this count and every element after it.
            var length = stream.ReadInt();
            var result = new List<ModifyQuantity>(length);
            var itemReader = FfiConverterTypeModifyQuantity.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<ModifyQuantity> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeModifyQuantity.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // The result must equal the number of bytes Write produces for the same list: 4 for
            // the count plus each element's own size.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ModifyQuantity> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeModifyQuantity.INSTANCE.Write;
            // Each element is written right after the previous one with no padding, which is what
            // lets Read find the next element by position alone.
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;Order&gt;, using FfiConverterTypeOrder for each element.
    /// </summary>
    class FfiConverterSequenceTypeOrder: FfiConverterRustBuffer<List<Order>> {
        public static FfiConverterSequenceTypeOrder INSTANCE = new FfiConverterSequenceTypeOrder();

        public override List<Order> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // Example: a count of 5 creates a list with capacity 5, and the loop then adds five
            // Order values.
            var result = new List<Order>(length);
            var itemReader = FfiConverterTypeOrder.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Order> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeOrder.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // Example: one Order of 50 bytes gives 54, and two such Orders give 104.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Order> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Nothing is written here besides the count and the element encodings.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeOrder.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;OrderDetail&gt;, delegating each element to
    /// FfiConverterTypeOrderDetail.
    /// </summary>
    class FfiConverterSequenceTypeOrderDetail: FfiConverterRustBuffer<List<OrderDetail>> {
        public static FfiConverterSequenceTypeOrderDetail INSTANCE = new FfiConverterSequenceTypeOrderDetail();

        public override List<OrderDetail> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<OrderDetail>(length);
            var itemReader = FfiConverterTypeOrderDetail.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // The element reader's position on return is where the next element begins, so
                // element readers must consume exactly their own bytes.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<OrderDetail> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeOrderDetail.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // With a null list excluded above, the total depends only on the element sizes that
            // FfiConverterTypeOrderDetail reports.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<OrderDetail> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count is written before any element bytes, so Read can size its list before
            // decoding.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeOrderDetail.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;OrderResult&gt;, delegating each element to
    /// FfiConverterTypeOrderResult.
    /// </summary>
    class FfiConverterSequenceTypeOrderResult: FfiConverterRustBuffer<List<OrderResult>> {
        public static FfiConverterSequenceTypeOrderResult INSTANCE = new FfiConverterSequenceTypeOrderResult();

        public override List<OrderResult> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<OrderResult>(length);
            // The element reader comes from the shared INSTANCE field, the same converter the
            // writer below uses, so both directions follow one element layout.
            var itemReader = FfiConverterTypeOrderResult.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<OrderResult> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeOrderResult.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // Example: four elements of 12 bytes sum to 48, so 52 bytes are expected.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<OrderResult> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            // Elements are written through the same shared converter whose Read decodes them on
            // the other side.
            var writerFn = FfiConverterTypeOrderResult.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;ParentChildRecord&gt;, delegating each element to
    /// FfiConverterTypeParentChildRecord.
    /// </summary>
    class FfiConverterSequenceTypeParentChildRecord: FfiConverterRustBuffer<List<ParentChildRecord>> {
        public static FfiConverterSequenceTypeParentChildRecord INSTANCE = new FfiConverterSequenceTypeParentChildRecord();

        public override List<ParentChildRecord> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // A count of 0 yields an empty list with capacity 0, and the loop below does not run.
            var result = new List<ParentChildRecord>(length);
            var itemReader = FfiConverterTypeParentChildRecord.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<ParentChildRecord> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeParentChildRecord.INSTANCE.AllocationSize;
            // Lambda over the bound size delegate; each element is measured exactly once.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ParentChildRecord> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The written count equals the number of elements that follow, the invariant Read
            // depends on.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeParentChildRecord.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;Position&gt;, delegating each element to FfiConverterTypePosition.
    /// </summary>
    class FfiConverterSequenceTypePosition: FfiConverterRustBuffer<List<Position>> {
        public static FfiConverterSequenceTypePosition INSTANCE = new FfiConverterSequenceTypePosition();

        public override List<Position> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<Position>(length);
            var itemReader = FfiConverterTypePosition.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // Example: count 3 calls the element reader three times, in order, with the same
                // stream.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Position> value) {
            int sizeForLength = 4;
            // A null list costs 4 bytes, the same as an empty one.
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypePosition.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Position> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Together with the per-element writes, the total byte count equals what
            // AllocationSize returns for the same list.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypePosition.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;Realized&gt;, delegating each element to FfiConverterTypeRealized.
    /// </summary>
    class FfiConverterSequenceTypeRealized: FfiConverterRustBuffer<List<Realized>> {
        public static FfiConverterSequenceTypeRealized INSTANCE = new FfiConverterSequenceTypeRealized();

        public override List<Realized> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            // The count sets the initial capacity, so no reallocation happens while the loop fills
            // the list.
            var result = new List<Realized>(length);
            var itemReader = FfiConverterTypeRealized.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Realized> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeRealized.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // Example: elements of 8, 8 and 20 bytes give 36 plus 4, so the result is 40.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Realized> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Example: a two-element list writes count 2 and then the two encodings back to back.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeRealized.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;RealizedSummary&gt;, delegating each element to
    /// FfiConverterTypeRealizedSummary.
    /// </summary>
    class FfiConverterSequenceTypeRealizedSummary: FfiConverterRustBuffer<List<RealizedSummary>> {
        public static FfiConverterSequenceTypeRealizedSummary INSTANCE = new FfiConverterSequenceTypeRealizedSummary();

        public override List<RealizedSummary> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<RealizedSummary>(length);
            var itemReader = FfiConverterTypeRealizedSummary.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // The list's element order matches the encoded order, because each result is
                // appended right after it is read.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<RealizedSummary> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeRealizedSummary.INSTANCE.AllocationSize;
            // The size delegate is bound once rather than looked up for each element.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<RealizedSummary> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // A null check earlier in this method means Count is read only on a real list.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeRealizedSummary.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;Recover&gt;, delegating each element to FfiConverterTypeRecover.
    /// </summary>
    class FfiConverterSequenceTypeRecover: FfiConverterRustBuffer<List<Recover>> {
        public static FfiConverterSequenceTypeRecover INSTANCE = new FfiConverterSequenceTypeRecover();

        public override List<Recover> Read(BigEndianStream stream) {
            // The count is read as a signed int, so counts beyond int.MaxValue cannot be expressed
            // on the wire.
            var length = stream.ReadInt();
            var result = new List<Recover>(length);
            var itemReader = FfiConverterTypeRecover.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Recover> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeRecover.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // Example: an empty list sums to 0 and returns 4; one 9-byte element returns 13.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Recover> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeRecover.INSTANCE.Write;
            // Each element is passed the same stream, so writes accumulate in sequence after the
            // count.
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;ReserveStockItem&gt;, delegating each element to
    /// FfiConverterTypeReserveStockItem.
    /// </summary>
    class FfiConverterSequenceTypeReserveStockItem: FfiConverterRustBuffer<List<ReserveStockItem>> {
        public static FfiConverterSequenceTypeReserveStockItem INSTANCE = new FfiConverterSequenceTypeReserveStockItem();

        public override List<ReserveStockItem> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<ReserveStockItem>(length);
            var itemReader = FfiConverterTypeReserveStockItem.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // Each pass reads one whole ReserveStockItem before the next begins; elements are
                // never decoded out of order.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<ReserveStockItem> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeReserveStockItem.INSTANCE.AllocationSize;
            // Example: two items of 24 bytes sum to 48, and the method returns 52.
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ReserveStockItem> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // The count and the items are written in this order to match Read, which expects the
            // count first.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeReserveStockItem.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }



    /// <summary>
    /// Converter for List&lt;Settlement&gt;, delegating each element to FfiConverterTypeSettlement,
    /// with the same count-then-elements layout as the converters above.
    /// </summary>
    class FfiConverterSequenceTypeSettlement: FfiConverterRustBuffer<List<Settlement>> {
        public static FfiConverterSequenceTypeSettlement INSTANCE = new FfiConverterSequenceTypeSettlement();

        public override List<Settlement> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var result = new List<Settlement>(length);
            var itemReader = FfiConverterTypeSettlement.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                // Example: count 0 skips the loop and returns an empty list, the form a null list
                // takes after a round trip.
                result.Add(itemReader(stream));
            }
            return result;
        }

        public override int AllocationSize(List<Settlement> value) {
            int sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }
            var allocationSizeFn = FfiConverterTypeSettlement.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            // Example: three settlements of 40 bytes sum to 120, so 124 bytes are reported.
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<Settlement> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }
            // Writing value.Count first fixes how many elements Read will expect, so every element
            // of the list must follow.
            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeSettlement.INSTANCE.Write;
            value.ForEach((item) => {
                writerFn(item, stream);
            });
        }
    }
}
