/*
 * Holds two order and position records for the SDK. SplitDescription comes with a converter that
 * moves it to and from a big-endian stream, one field after another in a fixed order.
 * SpreadPosition is only declared here as an immutable data record.
 */
namespace DorriNix.Sdk
{
    /// <summary>
    /// Split order description
    /// </summary>
    public record SplitDescription (
        TimeSliceOrderType method,
        int interval,
        long singleQuantity,
        long? totalQuantity,
        string startTime,
        string? endTime);
    /// <summary>
    /// Serializes SplitDescription through a RustBuffer by delegating each field to that field
    /// type's own converter singleton.
    /// </summary>
    class FfiConverterTypeSplitDescription: FfiConverterRustBuffer<SplitDescription> {
        /// <summary>
        /// Shared instance that callers reuse, so no per-call converter objects are created.
        /// </summary>
        public static FfiConverterTypeSplitDescription INSTANCE = new FfiConverterTypeSplitDescription();

        public override SplitDescription Read(BigEndianStream stream) {
            // Fields are read in the record's declaration order, which must match Write exactly,
            // since the stream carries no field names or tags.
            return new SplitDescription(
                FfiConverterTypeTimeSliceOrderType.INSTANCE.Read(stream),
                FfiConverterInt32.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        public override int AllocationSize(SplitDescription value) {
            // Adds up the encoded size of the same six fields that Write emits, so a buffer sized
            // from this total fits the written output.
            return
                FfiConverterTypeTimeSliceOrderType.INSTANCE.AllocationSize(value.method) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.interval) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.singleQuantity) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalQuantity) +
                FfiConverterString.INSTANCE.AllocationSize(value.startTime) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.endTime);
        }

        public override void Write(SplitDescription value, BigEndianStream stream) {
            // Write order mirrors Read, so adding, removing or reordering a field means changing
            // Read, AllocationSize and Write together.
            FfiConverterTypeTimeSliceOrderType.INSTANCE.Write(value.method, stream);
            FfiConverterInt32.INSTANCE.Write(value.interval, stream);
            FfiConverterInt64.INSTANCE.Write(value.singleQuantity, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalQuantity, stream);
            FfiConverterString.INSTANCE.Write(value.startTime, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.endTime, stream);
        }
    }
}
namespace DorriNix.Sdk
{
    /// <summary>
    /// Spread position of future and option account
    /// </summary>
    public record SpreadPosition (
        string date,
        string branchNo,
        string account,
        int positionKind,
        string symbol,
        string expiryDate,
        double? strikePrice,
        CallPut? callPut,
        BsAction buySell,
        double? price,
        long origLots,
        long tradableLot,
        FutOptOrderType? orderType,
        string currency,
        string marketPrice,
        double initialMargin,
        double maintenanceMargin,
        double clearingMargin,
        double initialMarginAllSingle,
        double optValue,
        double optLongValue,
        double optShortValue,
        double profitOrLoss,
        double premium);
}
