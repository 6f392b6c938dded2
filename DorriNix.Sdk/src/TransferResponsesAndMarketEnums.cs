/*
 * Converts two transfer response records, the Market enum, and optional and list forms of several
 * record types to and from a byte stream, and declares plain enums for historical,
 * corporate-action and history queries. Each converter is reached through its static INSTANCE and
 * offers Read, AllocationSize and Write, which nest. A response converter hands each field, in
 * record parameter order, to the boolean, optional-list and optional-string converters. An
 * optional converter writes a one-byte presence flag before delegating, and a list converter
 * writes a four-byte count before its items. AllocationSize sums the same parts Write emits, and
 * Read consumes them in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
#pragma warning disable 168, 219
#pragma warning disable CS8632

namespace DorriNix.Sdk {
    /// <summary>
    /// Parameter order here fixes the field order on the stream: isSuccess first, then data and
    /// message, both of which may be null.
    /// </summary>
    public record VecTransferInventoryItemResponse(
        bool isSuccess, 
        List<TransferInventoryItem>? data, 
        string? message
    ) {
    }

    class FfiConverterTypeVecTransferInventoryItemResponse: FfiConverterRustBuffer<VecTransferInventoryItemResponse> {
        /// <summary>
        /// A single shared instance; the converter keeps no state, so callers and enclosing
        /// converters reuse it.
        /// </summary>
        public static FfiConverterTypeVecTransferInventoryItemResponse INSTANCE = new FfiConverterTypeVecTransferInventoryItemResponse();

        public override VecTransferInventoryItemResponse Read(BigEndianStream stream) {
            // C# evaluates these arguments left to right, so the stream is read as flag, optional
            // list, optional string; swapping them would misalign every later byte.
            return new VecTransferInventoryItemResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeTransferInventoryItem.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(VecTransferInventoryItemResponse value) {
            // The total is the sum of the three field sizes; a null data list costs only its one
            // presence byte, while an empty list costs that byte plus a four-byte count.
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeTransferInventoryItem.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        public override void Write(VecTransferInventoryItemResponse value, BigEndianStream stream) {
            // Write order must mirror Read exactly, because this converter writes no field names
            // or tags between the values.
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeTransferInventoryItem.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
    }
}


namespace DorriNix.Sdk {
    /// <summary>
    /// Same layout as the inventory response: success flag, optional list of TransferRecord,
    /// optional message.
    /// </summary>
    public record VecTransferRecordResponse(
        bool isSuccess, 
        List<TransferRecord>? data, 
        string? message
    ) {
    }

    class FfiConverterTypeVecTransferRecordResponse: FfiConverterRustBuffer<VecTransferRecordResponse> {
        public static FfiConverterTypeVecTransferRecordResponse INSTANCE = new FfiConverterTypeVecTransferRecordResponse();

        public override VecTransferRecordResponse Read(BigEndianStream stream) {
            // Arguments are read left to right, matching the order Write below emits them.
            return new VecTransferRecordResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeTransferRecord.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(VecTransferRecordResponse value) {
            // A null data list adds one byte; a list of two records adds 1 + 4 plus the two record
            // sizes.
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeTransferRecord.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        public override void Write(VecTransferRecordResponse value, BigEndianStream stream) {
            // Reordering these three calls requires the same change in Read.
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeTransferRecord.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
    }
}


namespace DorriNix.Sdk {
    /// <summary>
    /// Members carry C# values 0 to 3 in declaration order, but the converter below shifts them by
    /// one on the stream, so inserting or reordering members changes the encoding.
    /// </summary>
    public enum Market {
          Taiex,
          Taisdaq,
          Taiemg,
          Unsupported
    }

    class FfiConverterTypeMarket: FfiConverterRustBuffer<Market> {
        public static FfiConverterTypeMarket INSTANCE = new FfiConverterTypeMarket();

        public override Market Read(BigEndianStream stream) {
            // The stream holds the C# value plus one: a wire 1 becomes Taiex (0) and a wire 4
            // becomes Unsupported (3), while a wire 0 gives -1.
            var value = stream.ReadInt() - 1;
            // Only values that name a member pass; -1 or 4 (from a wire 0 or 5) fall to the
            // exception instead of producing an unnamed enum value.
            if (Enum.IsDefined(typeof(Market), value)) {
                return (Market)value;
            } else {
                throw new InternalException(String.Format("invalid enum value '{0}' in FfiConverterTypeMarket.Read()", value));
            }
        }

        public override int AllocationSize(Market value) {
            // Always one four-byte int, whichever member is passed.
            return 4;
        }

        public override void Write(Market value, BigEndianStream stream) {
            // Adds one, the inverse of Read's subtraction, so Taiex is written as 1 and
            // Unsupported as 4.
            stream.WriteInt((int)value + 1);
        }
    }
}
namespace MivoVan.QueryModels.FuOpt.Historical {
    /// <summary>
    /// Each member is a separate bit, so fields combine with |, e.g. Open | Close = 9; All = 255 is
    /// the sum 1+2+4+...+128 of all eight bits.
    /// </summary>
    [Flags]
    public enum HistoricalFieldsType {
        Open = 1,
        High = 2,
        Low = 4,
        Close = 8,
        Volume = 16,
        Average = 32,
        Transaction = 64,
        Change = 128,
        All = 255,
    }

    public enum HistoricalSortType {
        Asc,
        Desc,
    }

    /// <summary>
    /// Members take implicit values 0 through 8 in declaration order, so inserting one renumbers
    /// every member after it.
    /// </summary>
    public enum HistoricalTimeFrame {
        Day,
        Week,
        Month,
        OneMin,
        FiveMin,
        TenMin,
        FifteenMin,
        ThirtyMin,
        SixtyMin,
    }
}


namespace MivoVan.QueryModels.Stock.CorporateActions {
    /// <summary>
    /// This is a distinct type from the SortType in the History namespace despite having identical
    /// members; converting between them needs a cast, which maps by numeric value.
    /// </summary>
    public enum SortType {
        Asc,
        Desc,
    }

}


namespace MivoVan.QueryModels.Stock.History {
    /// <summary>
    /// Asc is 0 and Desc is 1, the same numbers as the CorporateActions SortType, so a cast between
    /// the two keeps the member name.
    /// </summary>
    public enum SortType {
        Asc,
        Desc,
    }

}


namespace DorriNix.Sdk {
    /// <summary>
    /// Encodes a possibly null record as a presence byte, 0 for null and 1 for a value, followed by
    /// the record itself only when present.
    /// </summary>
    class FfiConverterOptionalTypeReserveCashRecord: FfiConverterRustBuffer<ReserveCashRecord?> {
        public static FfiConverterOptionalTypeReserveCashRecord INSTANCE = new FfiConverterOptionalTypeReserveCashRecord();

        public override ReserveCashRecord? Read(BigEndianStream stream) {
            // Any nonzero byte counts as present, though Write only ever emits 1.
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeReserveCashRecord.INSTANCE.Read(stream);
        }

        public override int AllocationSize(ReserveCashRecord? value) {
            // A null value takes only the flag byte; a record needing n bytes takes n + 1.
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterTypeReserveCashRecord.INSTANCE.AllocationSize(value);
        }

        public override void Write(ReserveCashRecord? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                // The flag must come before the payload because Read checks it before deciding
                // whether to decode a record.
                stream.WriteByte(1);
                FfiConverterTypeReserveCashRecord.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Same presence-byte scheme as the ReserveCashRecord converter, applied to ReserveCashSummary.
    /// </summary>
    class FfiConverterOptionalTypeReserveCashSummary: FfiConverterRustBuffer<ReserveCashSummary?> {
        public static FfiConverterOptionalTypeReserveCashSummary INSTANCE = new FfiConverterOptionalTypeReserveCashSummary();

        public override ReserveCashSummary? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeReserveCashSummary.INSTANCE.Read(stream);
        }

        public override int AllocationSize(ReserveCashSummary? value) {
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterTypeReserveCashSummary.INSTANCE.AllocationSize(value);
        }

        public override void Write(ReserveCashSummary? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeReserveCashSummary.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Same presence-byte scheme, applied to ReserveStockRecord; Read and Write must agree that 0
    /// means null.
    /// </summary>
    class FfiConverterOptionalTypeReserveStockRecord: FfiConverterRustBuffer<ReserveStockRecord?> {
        public static FfiConverterOptionalTypeReserveStockRecord INSTANCE = new FfiConverterOptionalTypeReserveStockRecord();

        public override ReserveStockRecord? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeReserveStockRecord.INSTANCE.Read(stream);
        }

        public override int AllocationSize(ReserveStockRecord? value) {
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterTypeReserveStockRecord.INSTANCE.AllocationSize(value);
        }

        public override void Write(ReserveStockRecord? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeReserveStockRecord.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Same scheme for a single TransferRecord; the list form is
    /// FfiConverterOptionalSequenceTypeTransferRecord.
    /// </summary>
    class FfiConverterOptionalTypeTransferRecord: FfiConverterRustBuffer<TransferRecord?> {
        public static FfiConverterOptionalTypeTransferRecord INSTANCE = new FfiConverterOptionalTypeTransferRecord();

        public override TransferRecord? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeTransferRecord.INSTANCE.Read(stream);
        }

        public override int AllocationSize(TransferRecord? value) {
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterTypeTransferRecord.INSTANCE.AllocationSize(value);
        }

        public override void Write(TransferRecord? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeTransferRecord.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Wraps a list in the presence byte so null and empty stay distinct: null is 1 byte, while an
    /// empty list is 1 + 4 = 5 bytes holding flag 1 and count 0.
    /// </summary>
    class FfiConverterOptionalSequenceTypeReserveStockItem: FfiConverterRustBuffer<List<ReserveStockItem>?> {
        public static FfiConverterOptionalSequenceTypeReserveStockItem INSTANCE = new FfiConverterOptionalSequenceTypeReserveStockItem();

        public override List<ReserveStockItem>? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // The list converter reads its own count after the flag, so the flag is consumed
            // exactly once here.
            return FfiConverterSequenceTypeReserveStockItem.INSTANCE.Read(stream);
        }

        public override int AllocationSize(List<ReserveStockItem>? value) {
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterSequenceTypeReserveStockItem.INSTANCE.AllocationSize(value);
        }

        public override void Write(List<ReserveStockItem>? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterSequenceTypeReserveStockItem.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Same null-versus-empty scheme for TransferInventoryItem lists, used by the data field of
    /// VecTransferInventoryItemResponse.
    /// </summary>
    class FfiConverterOptionalSequenceTypeTransferInventoryItem: FfiConverterRustBuffer<List<TransferInventoryItem>?> {
        public static FfiConverterOptionalSequenceTypeTransferInventoryItem INSTANCE = new FfiConverterOptionalSequenceTypeTransferInventoryItem();

        public override List<TransferInventoryItem>? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterSequenceTypeTransferInventoryItem.INSTANCE.Read(stream);
        }

        public override int AllocationSize(List<TransferInventoryItem>? value) {
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterSequenceTypeTransferInventoryItem.INSTANCE.AllocationSize(value);
        }

        public override void Write(List<TransferInventoryItem>? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterSequenceTypeTransferInventoryItem.INSTANCE.Write(value, stream);
            }
        }
    }


    /// <summary>
    /// Same scheme for TransferRecord lists, used by the data field of VecTransferRecordResponse.
    /// </summary>
    class FfiConverterOptionalSequenceTypeTransferRecord: FfiConverterRustBuffer<List<TransferRecord>?> {
        public static FfiConverterOptionalSequenceTypeTransferRecord INSTANCE = new FfiConverterOptionalSequenceTypeTransferRecord();

        public override List<TransferRecord>? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterSequenceTypeTransferRecord.INSTANCE.Read(stream);
        }

        public override int AllocationSize(List<TransferRecord>? value) {
            if (value == null) {
                return 1;
            }
            return 1 + FfiConverterSequenceTypeTransferRecord.INSTANCE.AllocationSize(value);
        }

        public override void Write(List<TransferRecord>? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterSequenceTypeTransferRecord.INSTANCE.Write(value, stream);
            }
        }
    }

    /// <summary>
    /// Writes a four-byte count followed by each item in list order; there is no presence byte, so
    /// null and empty read back the same after a round trip.
    /// </summary>
    class FfiConverterSequenceTypeReserveStockItem: FfiConverterRustBuffer<List<ReserveStockItem>> {
        public static FfiConverterSequenceTypeReserveStockItem INSTANCE = new FfiConverterSequenceTypeReserveStockItem();

        public override List<ReserveStockItem> Read(BigEndianStream stream) {
            // A count of zero yields an empty list; a negative count makes the List capacity
            // constructor throw ArgumentOutOfRangeException before any item is read.
            var length = stream.ReadInt();
            var list = new List<ReserveStockItem>(length);
            // The delegate is bound once outside the loop, and items are decoded in sequence, each
            // starting where the previous one ended.
            var read = FfiConverterTypeReserveStockItem.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                list.Add(read(stream));
            }
            return list;
        }

        public override int AllocationSize(List<ReserveStockItem> value) {
            // The four bytes for the count are always charged, so null costs 4, matching Write's
            // zero count; e.g. three items of 10 bytes each give 4 + 30 = 34.
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var allocationSizeFn = FfiConverterTypeReserveStockItem.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<ReserveStockItem> value, BigEndianStream stream) {
            // A null list is written as count 0, so Read returns it as an empty list, not null.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }

            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeReserveStockItem.INSTANCE.Write;
            // Items are written in list order, which is the order Read adds them back.
            value.ForEach(item => writerFn(item, stream) );
        }
    }


    /// <summary>
    /// Same count-then-items layout for TransferInventoryItem, delegating each element to its item
    /// converter.
    /// </summary>
    class FfiConverterSequenceTypeTransferInventoryItem: FfiConverterRustBuffer<List<TransferInventoryItem>> {
        public static FfiConverterSequenceTypeTransferInventoryItem INSTANCE = new FfiConverterSequenceTypeTransferInventoryItem();

        public override List<TransferInventoryItem> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var list = new List<TransferInventoryItem>(length);
            var read = FfiConverterTypeTransferInventoryItem.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                list.Add(read(stream));
            }
            return list;
        }

        public override int AllocationSize(List<TransferInventoryItem> value) {
            var sizeForLength = 4;
            // Null is sized as an empty list, 4 bytes, because Write below encodes it as count 0.
            if (value == null) {
                return sizeForLength;
            }

            var allocationSizeFn = FfiConverterTypeTransferInventoryItem.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<TransferInventoryItem> value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteInt(0);
                return;
            }

            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeTransferInventoryItem.INSTANCE.Write;
            value.ForEach(item => writerFn(item, stream) );
        }
    }


    /// <summary>
    /// Same layout for TransferRecord lists; the optional form above adds a presence byte in front.
    /// </summary>
    class FfiConverterSequenceTypeTransferRecord: FfiConverterRustBuffer<List<TransferRecord>> {
        public static FfiConverterSequenceTypeTransferRecord INSTANCE = new FfiConverterSequenceTypeTransferRecord();

        public override List<TransferRecord> Read(BigEndianStream stream) {
            var length = stream.ReadInt();
            var list = new List<TransferRecord>(length);
            var read = FfiConverterTypeTransferRecord.INSTANCE.Read;
            for (int i = 0; i < length; i++) {
                list.Add(read(stream));
            }
            return list;
        }

        public override int AllocationSize(List<TransferRecord> value) {
            var sizeForLength = 4;
            if (value == null) {
                return sizeForLength;
            }

            var allocationSizeFn = FfiConverterTypeTransferRecord.INSTANCE.AllocationSize;
            var sizeForItems = value.Sum(item => allocationSizeFn(item));
            return sizeForLength + sizeForItems;
        }

        public override void Write(List<TransferRecord> value, BigEndianStream stream) {
            // Null becomes count 0 here, so only the optional wrapper can carry a real null across
            // the stream.
            if (value == null) {
                stream.WriteInt(0);
                return;
            }

            stream.WriteInt(value.Count);
            var writerFn = FfiConverterTypeTransferRecord.INSTANCE.Write;
            value.ForEach(item => writerFn(item, stream) );
        }
    }
}
