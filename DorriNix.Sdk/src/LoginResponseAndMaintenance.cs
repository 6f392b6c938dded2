/*
 * Defines records for login results and margin maintenance data, plus converters that move these
 * records and an inventory response to and from a BigEndianStream. Each converter's Read rebuilds
 * a record by pulling its fields off the stream in a fixed order. Write pushes the same fields in
 * that same order. AllocationSize adds up the per-field sizes so a caller can size a buffer before
 * writing. Nested values go to other converters' shared INSTANCE objects, so reading
 * MaintenanceData recurses into the summary converter and then into the detail sequence converter;
 * Read and Write must agree field for field, or every later field is misread.
 */
using System.Collections.Generic;

namespace DorriNix.Sdk;

/// <summary>
/// Serializes InventoryResponse as a boolean flag, then an optional inventory sequence, then an
/// optional message, in that order.
/// </summary>
class FfiConverterTypeInventoryResponse: FfiConverterRustBuffer<InventoryResponse> {
    /// <summary>
    /// Shared instance used by callers and by any converter that nests this type, so no other
    /// instances need to be constructed.
    /// </summary>
    public static FfiConverterTypeInventoryResponse INSTANCE = new FfiConverterTypeInventoryResponse();

    /// <summary>
    /// C# evaluates named arguments left to right as written, which is what makes the stream reads
    /// happen in isSuccess, data, message order; reordering these lines changes the wire order.
    /// </summary>
    public override InventoryResponse Read(BigEndianStream stream) {
        return new InventoryResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeInventory.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Counts the same three converters Write uses, so null data or message is sized by the
    /// optional converters rather than left out of the sum.
    /// </summary>
    public override int AllocationSize(InventoryResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeInventory.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    /// <summary>
    /// Same field order as Read; swapping two of these lines would shift every later field for the
    /// reader.
    /// </summary>
    public override void Write(InventoryResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalSequenceTypeInventory.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}

/// <summary>
/// Both data and message are nullable, so a result can carry an account list, a message, both or
/// neither, whatever isSuccess says.
/// </summary>
public record LoginResponse(
    bool isSuccess, 
    List<Account>? data, 
    string? message
) {
}

class FfiConverterTypeLoginResponse: FfiConverterRustBuffer<LoginResponse> {
    public static FfiConverterTypeLoginResponse INSTANCE = new FfiConverterTypeLoginResponse();

    /// <summary>
    /// Same layout as the inventory converter, except that data is read through the optional
    /// Account sequence converter.
    /// </summary>
    public override LoginResponse Read(BigEndianStream stream) {
        return new LoginResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalSequenceTypeAccount.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(LoginResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeAccount.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    /// <summary>
    /// Field order must stay in step with Read above.
    /// </summary>
    public override void Write(LoginResponse value, BigEndianStream stream) {
        FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
        FfiConverterOptionalSequenceTypeAccount.INSTANCE.Write(value.data, stream);
        FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}

/// <summary>
/// One maintenance snapshot made of three strings, a summary and a list of per-position details.
/// None of these fields is nullable, so the converter below uses the plain converters rather than
/// the optional ones.
/// </summary>
public record MaintenanceData(
    string date, 
    string branchNo, 
    string account, 
    MaintenanceSummary maintenanceSummary, 
    List<MaintenanceDetail> maintenanceDetail
) {
}

class FfiConverterTypeMaintenanceData: FfiConverterRustBuffer<MaintenanceData> {
    public static FfiConverterTypeMaintenanceData INSTANCE = new FfiConverterTypeMaintenanceData();

    /// <summary>
    /// Reads date, branchNo and account as strings, then hands the same stream to the summary
    /// converter and finally to the detail sequence converter, each continuing where the previous
    /// read stopped.
    /// </summary>
    public override MaintenanceData Read(BigEndianStream stream) {
        return new MaintenanceData(
            date: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            maintenanceSummary: FfiConverterTypeMaintenanceSummary.INSTANCE.Read(stream),
            maintenanceDetail: FfiConverterSequenceTypeMaintenanceDetail.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// An empty maintenanceDetail list is still sized through the sequence converter, matching
    /// Write, which also passes it through.
    /// </summary>
    public override int AllocationSize(MaintenanceData value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterTypeMaintenanceSummary.INSTANCE.AllocationSize(value.maintenanceSummary) +
            FfiConverterSequenceTypeMaintenanceDetail.INSTANCE.AllocationSize(value.maintenanceDetail)
        );
    }

    /// <summary>
    /// Mirrors Read: the three strings first, then the summary, then the details.
    /// </summary>
    public override void Write(MaintenanceData value, BigEndianStream stream) {
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterTypeMaintenanceSummary.INSTANCE.Write(value.maintenanceSummary, stream);
        FfiConverterSequenceTypeMaintenanceDetail.INSTANCE.Write(value.maintenanceDetail, stream);
    }
}

/// <summary>
/// Per-position detail with two required strings followed by eleven nullable fields covering order
/// type, quantities, prices, amounts, a ratio and interest values.
/// </summary>
public record MaintenanceDetail(
    string stockNo, 
    string orderNo, 
    OrderType? orderType, 
    long? quantity, 
    double? price, 
    double? costPrice, 
    long? shortsellMargin, 
    double? collateral, 
    long? marginLoanAmt, 
    double? maintenanceRatio, 
    double? collateralInterest, 
    double? marginInterest, 
    double? shortsellInterest
) {
}

class FfiConverterTypeMaintenanceDetail: FfiConverterRustBuffer<MaintenanceDetail> {
    public static FfiConverterTypeMaintenanceDetail INSTANCE = new FfiConverterTypeMaintenanceDetail();

    /// <summary>
    /// Reads 13 fields in declared order. quantity, shortsellMargin and marginLoanAmt use the Int64
    /// converter, and the other numeric fields use the double converter, so changing a property's
    /// type means changing its converter here, in AllocationSize and in Write together.
    /// </summary>
    public override MaintenanceDetail Read(BigEndianStream stream) {
        return new MaintenanceDetail(
            stockNo: FfiConverterString.INSTANCE.Read(stream),
            orderNo: FfiConverterString.INSTANCE.Read(stream),
            orderType: FfiConverterOptionalTypeOrderType.INSTANCE.Read(stream),
            quantity: FfiConverterOptionalInt64.INSTANCE.Read(stream),
            price: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            costPrice: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            shortsellMargin: FfiConverterOptionalInt64.INSTANCE.Read(stream),
            collateral: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            marginLoanAmt: FfiConverterOptionalInt64.INSTANCE.Read(stream),
            maintenanceRatio: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            collateralInterest: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            marginInterest: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            shortsellInterest: FfiConverterOptionalDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums the same 13 converters as Read and Write; a field added to the record but left out here
    /// would make the size disagree with what Write emits.
    /// </summary>
    public override int AllocationSize(MaintenanceDetail value) {
        return (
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
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.shortsellInterest)
        );
    }

    /// <summary>
    /// Order must match Read exactly. Nullable fields go through their optional converters rather
    /// than being skipped when null, because Read calls the optional converter for every slot.
    /// </summary>
    public override void Write(MaintenanceDetail value, BigEndianStream stream) {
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
