/*
 * Converts maintenance and margin/short quota records to and from a big-endian stream so they can
 * be passed as a buffer. Each converter has three members that must agree. Read rebuilds a record
 * from the stream, AllocationSize adds up the sizes of its fields, and Write emits those fields.
 * All three walk the fields in one fixed order. The two response converters hand their nested data
 * field to an optional converter for MaintenanceData or MarginShortQuota. If one member moves a
 * field or changes its converter without the other two, every later value is misread.
 */
namespace DorriNix.Sdk {
/// <summary>
/// Lays out a response as a success flag, then an optional data payload, then an optional message.
/// </summary>
internal class FfiConverterTypeMaintenanceResponse : FfiConverterRustBuffer<MaintenanceResponse> {
    /// <summary>
    /// This shared instance is what other code calls, and it keeps no per-call state.
    /// </summary>
    public static FfiConverterTypeMaintenanceResponse INSTANCE = new FfiConverterTypeMaintenanceResponse();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so each Read call takes the next field
    /// from the stream, and the argument order must match the order Write uses.
    /// </summary>
    public override MaintenanceResponse Read(BigEndianStream stream) {
        return new MaintenanceResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeMaintenanceData.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is the sum of each field's own size, so the buffer is sized for what Write emits;
    /// whatever the optional converters report for a missing data or message is included.
    /// </summary>
    public override int AllocationSize(MaintenanceResponse value) {
        return FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeMaintenanceData.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// This order must stay in step with Read and AllocationSize.
    /// </summary>
    public override void Write(MaintenanceResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeMaintenanceData.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}




/// <summary>
/// Six fields: two required Int64 values, two optional Int64 values, one more required Int64, and a
/// double last.
/// </summary>
internal class FfiConverterTypeMaintenanceSummary : FfiConverterRustBuffer<MaintenanceSummary> {
    public static FfiConverterTypeMaintenanceSummary INSTANCE = new FfiConverterTypeMaintenanceSummary();

    /// <summary>
    /// The optional reads sit in the third and fourth positions, matching shortsellMargin and
    /// collateral in Write.
    /// </summary>
    public override MaintenanceSummary Read(BigEndianStream stream) {
        return new MaintenanceSummary(
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Each term uses the same converter as Write for that field, so a nullable field is measured
    /// by the optional converter.
    /// </summary>
    public override int AllocationSize(MaintenanceSummary value) {
        return FfiConverterInt64.INSTANCE.AllocationSize(value.marginValue) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.shortsellValue) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellMargin) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.collateral) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.marginLoanAmt) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.maintenanceRatio);
    }

    /// <summary>
    /// Required values go through the plain converters and nullable ones through the optional
    /// converters, and swapping one for the other changes the encoded layout.
    /// </summary>
    public override void Write(MaintenanceSummary value, BigEndianStream stream) {
        FfiConverterInt64.INSTANCE.Write(value.marginValue, stream);
        FfiConverterInt64.INSTANCE.Write(value.shortsellValue, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellMargin, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.collateral, stream);
        FfiConverterInt64.INSTANCE.Write(value.marginLoanAmt, stream);
        FfiConverterDouble.INSTANCE.Write(value.maintenanceRatio, stream);
    }
}




/// <summary>
/// The stock number is optional and the date is required; the four Int64 quotas and the two Int32
/// ratios may all be absent.
/// </summary>
internal class FfiConverterTypeMarginShortQuota : FfiConverterRustBuffer<MarginShortQuota> {
    public static FfiConverterTypeMarginShortQuota INSTANCE = new FfiConverterTypeMarginShortQuota();

    /// <summary>
    /// The optional string comes before the required one, and each converter reads only its own
    /// form, so these first two reads cannot be swapped.
    /// </summary>
    public override MarginShortQuota Read(BigEndianStream stream) {
        return new MarginShortQuota(
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Eight terms, one per field, in the order Write uses.
    /// </summary>
    public override int AllocationSize(MarginShortQuota value) {
        return FfiConverterOptionalString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellOrigQuota) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellTradableQuota) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.marginOrigQuota) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.marginTradableQuota) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.marginRatio) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.shortRatio);
    }

    /// <summary>
    /// The ratios are written last with the optional Int32 converter, after the four optional Int64
    /// quotas.
    /// </summary>
    public override void Write(MarginShortQuota value, BigEndianStream stream) {
        FfiConverterOptionalString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellOrigQuota, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellTradableQuota, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.marginOrigQuota, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.marginTradableQuota, stream);
        FfiConverterOptionalInt32.INSTANCE.Write(value.marginRatio, stream);
        FfiConverterOptionalInt32.INSTANCE.Write(value.shortRatio, stream);
    }
}




/// <summary>
/// Has the same three-field shape as the maintenance response, but its payload is an optional
/// MarginShortQuota.
/// </summary>
internal class FfiConverterTypeMarginShortQuotaResponse : FfiConverterRustBuffer<MarginShortQuotaResponse> {
    public static FfiConverterTypeMarginShortQuotaResponse INSTANCE = new FfiConverterTypeMarginShortQuotaResponse();

    /// <summary>
    /// The nested payload is read through the optional wrapper, which in turn relies on the quota
    /// converter defined above.
    /// </summary>
    public override MarginShortQuotaResponse Read(BigEndianStream stream) {
        return new MarginShortQuotaResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeMarginShortQuota.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The payload's size comes from the optional quota converter, so changes to the quota fields
    /// also change this total.
    /// </summary>
    public override int AllocationSize(MarginShortQuotaResponse value) {
        return FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeMarginShortQuota.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Writes the fields in the order Read expects: flag, payload, message.
    /// </summary>
    public override void Write(MarginShortQuotaResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalTypeMarginShortQuota.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
