/*
 * Converts three record types, LoginResponse, MaintenanceData and MaintenanceDetail, to and from a
 * BigEndianStream by chaining per-field converters. Each converter's Read, AllocationSize and
 * Write walk the same fields in the same fixed order, because the stream carries no field names
 * and values are matched only by position. MaintenanceData nests the summary and detail-sequence
 * converters, which reach FfiConverterTypeMaintenanceDetail for each detail. Each type is reached
 * through its static INSTANCE singleton.
 */
namespace DorriNix.Sdk {


/// <summary>
/// Lays out a LoginResponse as isSuccess, then the optional account sequence data, then the
/// optional message.
/// </summary>
internal class FfiConverterTypeLoginResponse: FfiConverterRustBuffer<LoginResponse>{
    /// <summary>
    /// Shared instance used by callers and by other converters. The field is public static but not
    /// readonly, so assigning to it would change the converter every caller gets.
    /// </summary>
    public static FfiConverterTypeLoginResponse INSTANCE = new FfiConverterTypeLoginResponse();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so the three reads consume the stream in
    /// parameter order. Reordering these lines or the LoginResponse constructor parameters would
    /// put values into the wrong fields.
    /// </summary>
    override public LoginResponse Read(BigEndianStream stream) {
        return new LoginResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeAccount.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds the three per-field sizes so a buffer can be sized before Write. It must count exactly
    /// the fields Write emits, or the buffer will not match the bytes written.
    /// </summary>
    override public int AllocationSize(LoginResponse value) {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeAccount.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Must emit fields in the same order that Read consumes them.
    /// </summary>
    override public void Write(LoginResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalSequenceTypeAccount.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}




/// <summary>
/// Lays out MaintenanceData as date, branchNo and account strings, then the summary, then the list
/// of details.
/// </summary>
internal class FfiConverterTypeMaintenanceData: FfiConverterRustBuffer<MaintenanceData>{
    public static FfiConverterTypeMaintenanceData INSTANCE = new FfiConverterTypeMaintenanceData();

    /// <summary>
    /// The first three reads are all strings and are told apart only by position. Swapping two of
    /// them would still decode without error but would mix up date, branch and account.
    /// </summary>
    override public MaintenanceData Read(BigEndianStream stream) {
        return new MaintenanceData(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeMaintenanceSummary.INSTANCE.Read(stream),
            FfiConverterSequenceTypeMaintenanceDetail.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Each detail's size comes from the sequence converter, so this total grows with the number of
    /// details.
    /// </summary>
    override public int AllocationSize(MaintenanceData value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterTypeMaintenanceSummary.INSTANCE.AllocationSize(value.maintenanceSummary) +
            FfiConverterSequenceTypeMaintenanceDetail.INSTANCE.AllocationSize(value.maintenanceDetail);
    }

    /// <summary>
    /// The detail sequence goes last, matching Read. Any new field must be added at the same
    /// position in all three methods.
    /// </summary>
    override public void Write(MaintenanceData value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterTypeMaintenanceSummary.INSTANCE.Write(value.maintenanceSummary, stream);
        FfiConverterSequenceTypeMaintenanceDetail.INSTANCE.Write(value.maintenanceDetail, stream);
    }
}




/// <summary>
/// Lays out MaintenanceDetail as two required strings followed by eleven optional values.
/// </summary>
internal class FfiConverterTypeMaintenanceDetail: FfiConverterRustBuffer<MaintenanceDetail>{
    public static FfiConverterTypeMaintenanceDetail INSTANCE = new FfiConverterTypeMaintenanceDetail();

    /// <summary>
    /// The Int64 and double converters alternate, with Int64 at the fourth, seventh and ninth
    /// positions: quantity, shortsellMargin and marginLoanAmt. Reading any of these with the wrong
    /// numeric converter would misread every field after it.
    /// </summary>
    override public MaintenanceDetail Read(BigEndianStream stream) {
        return new MaintenanceDetail(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalTypeOrderType.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums all thirteen field sizes in Write's order. Optional fields still count toward the total
    /// when they are absent.
    /// </summary>
    override public int AllocationSize(MaintenanceDetail value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
            FfiConverterOptionalTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.quantity) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.price) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.costPrice) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellMargin) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.collateral) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.marginLoanAmt) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.maintenanceRatio) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.collateralInterest) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.marginInterest) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.shortsellInterest);
    }

    /// <summary>
    /// Field order here is the stream contract that Read depends on. quantity, shortsellMargin and
    /// marginLoanAmt use the Int64 converter and the other optional numbers use the double
    /// converter.
    /// </summary>
    override public void Write(MaintenanceDetail value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.stockNo, stream);
        FfiConverterString.INSTANCE.Write(value.orderNo, stream);
        FfiConverterOptionalTypeOrderType.INSTANCE.Write(value.orderType, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.quantity, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.costPrice, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellMargin, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.collateral, stream);
        FfiConverterOptionalInt64.INSTANCE.Write(value.marginLoanAmt, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.maintenanceRatio, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.collateralInterest, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.marginInterest, stream);
        FfiConverterOptionalDouble.INSTANCE.Write(value.shortsellInterest, stream);
    }
}


}
