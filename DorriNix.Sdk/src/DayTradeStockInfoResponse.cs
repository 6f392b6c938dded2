/*
 * Declares the day-trade stock info response record and its converter. The converter reads and
 * writes the three fields in declaration order: a boolean, an optional DayTradeStockInfo and an
 * optional message.
 */
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk {
    public record DayTradeStockInfoResponse(
        bool isSuccess,
        DayTradeStockInfo? data,
        string? message
    );

    class FfiConverterTypeDayTradeStockInfoResponse: FfiConverterRustBuffer<DayTradeStockInfoResponse> {
        public override DayTradeStockInfoResponse Read(BigEndianStream stream) {
            
            // The argument order must match Write, since the stream carries no field names.
            return new DayTradeStockInfoResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalTypeDayTradeStockInfo.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
                );
        }

        public override int AllocationSize(DayTradeStockInfoResponse value) {
            // The byte count is the sum of what each field's own converter reports for the same
            // value.
            return 
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalTypeDayTradeStockInfo.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
        }

        public override void Write(DayTradeStockInfoResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeDayTradeStockInfo.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }

        public static FfiConverterTypeDayTradeStockInfoResponse INSTANCE = new FfiConverterTypeDayTradeStockInfoResponse();
    }


}
