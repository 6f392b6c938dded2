/*
 * Defines four immutable records for stock transfers and reserve-stock responses. Each record is
 * paired with a converter that moves it to and from a big-endian byte stream by handing every
 * field to a shared per-type converter singleton. Read, AllocationSize and Write each visit the
 * fields in the same fixed order, and that order must match the layout the other side of the
 * buffer uses; reordering any one method shifts every later field. AllocationSize adds up the
 * field sizes so a buffer can be sized before Write fills it. The two response records carry a
 * success flag plus a payload and a message, both passed through optional converters.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

#pragma warning disable 8619
#pragma warning disable 8625
#pragma warning disable SYSLIB1054

namespace DorriNix.Sdk {

    /// <summary>
    /// Being a record, two items compare equal when all three properties are equal, and the
    /// init-only setters let callers derive changed copies with a with expression.
    /// </summary>
    public record TransferInventoryItem
        : IEquatable<TransferInventoryItem>
    {
        
        public TransferInventoryItem(string stockNo, Market market, long availableShare) {
            this.stockNo = stockNo;
            this.market = market;
            this.availableShare = availableShare;
        }

        public string stockNo { get; init; }
        public Market market { get; init; }
        public long availableShare { get; init; }

        #pragma warning disable 8632
    }
    /// <summary>
    /// Converter for TransferInventoryItem with the field order stockNo, market, availableShare,
    /// used identically by all three overrides.
    /// </summary>
    class FfiConverterTypeTransferInventoryItem : FfiConverterRustBuffer<TransferInventoryItem>
    {
        public override TransferInventoryItem Read(BigEndianStream stream) {
            // C# evaluates constructor arguments left to right, so the stream is consumed in the
            // order string, Market, Int64, matching the constructor parameter order.
            return new TransferInventoryItem(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeMarket.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The total is the plain sum of the three field sizes, with no header or padding added at
        /// this level.
        /// </summary>
        public override int AllocationSize(TransferInventoryItem value) {
            return FfiConverterString.INSTANCE.AllocationSize(value.stockNo)
                + FfiConverterTypeMarket.INSTANCE.AllocationSize(value.market)
                + FfiConverterInt64.INSTANCE.AllocationSize(value.availableShare);
        }

        public override void Write(TransferInventoryItem value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterTypeMarket.INSTANCE.Write(value.market, stream);
            FfiConverterInt64.INSTANCE.Write(value.availableShare, stream);
        }
        /// <summary>
        /// A public static field shared by every caller; the class keeps no per-call fields, so one
        /// instance serves all conversions.
        /// </summary>
        public static FfiConverterTypeTransferInventoryItem INSTANCE = new FfiConverterTypeTransferInventoryItem();
    }

    public record TransferRecord
        : IEquatable<TransferRecord>
    {
        
        /// <summary>
        /// Stores the eight values as given; date and time stay strings and status stays a raw int,
        /// with no parsing or validation here.
        /// </summary>
        public TransferRecord(string seqNo, string date, string time, string stockNo, long quantity, string targetBranchNo, string targetAccount, int status) {
            this.seqNo = seqNo;
            this.date = date;
            this.time = time;
            this.stockNo = stockNo;
            this.quantity = quantity;
            this.targetBranchNo = targetBranchNo;
            this.targetAccount = targetAccount;
            this.status = status;
        }

        public string seqNo { get; init; }
        public string date { get; init; }
        public string time { get; init; }
        public string stockNo { get; init; }
        public long quantity { get; init; }
        public string targetBranchNo { get; init; }
        public string targetAccount { get; init; }
        public int status { get; init; }

        #pragma warning disable 8632
    }
    class FfiConverterTypeTransferRecord : FfiConverterRustBuffer<TransferRecord>
    {
        /// <summary>
        /// Reads eight fields in constructor order: four strings, an Int64 quantity, two strings,
        /// then an Int32 status; swapping any two string reads would silently misassign values
        /// because they share a type.
        /// </summary>
        public override TransferRecord Read(BigEndianStream stream) {
            return new TransferRecord(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterInt32.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sums the same eight converters in the same order as Read and Write, so the size matches
        /// exactly what Write emits.
        /// </summary>
        public override int AllocationSize(TransferRecord value) {
            return FfiConverterString.INSTANCE.AllocationSize(value.seqNo)
                + FfiConverterString.INSTANCE.AllocationSize(value.date)
                + FfiConverterString.INSTANCE.AllocationSize(value.time)
                + FfiConverterString.INSTANCE.AllocationSize(value.stockNo)
                + FfiConverterInt64.INSTANCE.AllocationSize(value.quantity)
                + FfiConverterString.INSTANCE.AllocationSize(value.targetBranchNo)
                + FfiConverterString.INSTANCE.AllocationSize(value.targetAccount)
                + FfiConverterInt32.INSTANCE.AllocationSize(value.status);
        }

        /// <summary>
        /// Writes fields in the same order Read consumes them; a change here must be mirrored in
        /// Read and AllocationSize.
        /// </summary>
        public override void Write(TransferRecord value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.seqNo, stream);
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.time, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterInt64.INSTANCE.Write(value.quantity, stream);
            FfiConverterString.INSTANCE.Write(value.targetBranchNo, stream);
            FfiConverterString.INSTANCE.Write(value.targetAccount, stream);
            FfiConverterInt32.INSTANCE.Write(value.status, stream);
        }
        public static FfiConverterTypeTransferRecord INSTANCE = new FfiConverterTypeTransferRecord();
    }

    /// <summary>
    /// Wraps a single TransferRecord result with a success flag and a message.
    /// </summary>
    public record TransferRecordResponse
        : IEquatable<TransferRecordResponse>
    {
        
        public TransferRecordResponse(bool isSuccess, TransferRecord data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }

        public bool isSuccess { get; init; }
        public TransferRecord data { get; init; }
        public string message { get; init; }

        #pragma warning disable 8632
    }
    class FfiConverterTypeTransferRecordResponse : FfiConverterRustBuffer<TransferRecordResponse>
    {
        /// <summary>
        /// The flag is read through the plain boolean converter, but data and message go through
        /// optional converters, so their encoding can differ from the non-optional TransferRecord
        /// and string converters.
        /// </summary>
        public override TransferRecordResponse Read(BigEndianStream stream) {
            return new TransferRecordResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalTypeTransferRecord.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The optional converters size data and message, so this total depends on whether those
        /// values are present.
        /// </summary>
        public override int AllocationSize(TransferRecordResponse value) {
            return FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess)
                + FfiConverterOptionalTypeTransferRecord.INSTANCE.AllocationSize(value.data)
                + FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
        }

        /// <summary>
        /// Uses the same optional converters as Read so a written response round-trips through
        /// Read.
        /// </summary>
        public override void Write(TransferRecordResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeTransferRecord.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
        public static FfiConverterTypeTransferRecordResponse INSTANCE = new FfiConverterTypeTransferRecordResponse();
    }

    /// <summary>
    /// Like TransferRecordResponse, but the payload is a list of ReserveStockItem values.
    /// </summary>
    public record VecReserveStockItemResponse
        : IEquatable<VecReserveStockItemResponse>
    {
        
        public VecReserveStockItemResponse(bool isSuccess, List<ReserveStockItem> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }

        public bool isSuccess { get; init; }
        public List<ReserveStockItem> data { get; init; }
        public string message { get; init; }

        #pragma warning disable 8632
    }
    class FfiConverterTypeVecReserveStockItemResponse : FfiConverterRustBuffer<VecReserveStockItemResponse>
    {
        /// <summary>
        /// The payload is read through the optional sequence converter for ReserveStockItem, placed
        /// between the boolean flag and the optional message.
        /// </summary>
        public override VecReserveStockItemResponse Read(BigEndianStream stream) {
            return new VecReserveStockItemResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeReserveStockItem.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The list size comes from the optional sequence converter, so it grows with the number
        /// and content of the items.
        /// </summary>
        public override int AllocationSize(VecReserveStockItemResponse value) {
            return FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess)
                + FfiConverterOptionalSequenceTypeReserveStockItem.INSTANCE.AllocationSize(value.data)
                + FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
        }

        /// <summary>
        /// Field order is flag, list, message, matching Read; changing it breaks decoding of every
        /// field that follows.
        /// </summary>
        public override void Write(VecReserveStockItemResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeReserveStockItem.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
        /// <summary>
        /// Shared singleton like the other converters, holding no per-call fields.
        /// </summary>
        public static FfiConverterTypeVecReserveStockItemResponse INSTANCE = new FfiConverterTypeVecReserveStockItemResponse();
    }
}
