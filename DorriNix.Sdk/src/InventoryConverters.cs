/*
 * Converts three record types to and from a byte stream by writing and reading their fields one
 * after another in a fixed order. Each converter hands every field to a field-level converter. The
 * composite ones nest: a response holds an optional sequence of inventory records, and each
 * inventory record ends with an odd-lot block. AllocationSize adds up the field converters' sizes
 * so a buffer can be sized before Write fills it. Read must consume fields in exactly the order
 * Write produced them.
 */
namespace DorriNix.Sdk {
/// <summary>
/// Serializes an Inventory as four strings, an order type, nine Int32 quantities and values, and a
/// nested InventoryOdd, in that order.
/// </summary>
class FfiConverterTypeInventory: FfiConverterRustBuffer<Inventory> {
    /// <summary>
    /// Shared instance that callers use instead of constructing the converter themselves.
    /// </summary>
    public static FfiConverterTypeInventory INSTANCE = new FfiConverterTypeInventory();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so the stream is read in the order the
    /// arguments are listed. Each value is bound by position, so swapping two Int32 reads would
    /// silently exchange two quantities rather than fail.
    /// </summary>
    public override Inventory Read(BigEndianStream stream) {
        return new Inventory(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeOrderType.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterTypeInventoryOdd.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sum of every field's encoded size. The four strings vary with their content, so the total
    /// differs per record: it is the string sizes, plus the order type's size, plus nine times the
    /// Int32 converter's size, plus the nested block's size.
    /// </summary>
    public override int AllocationSize(Inventory value) {
        return (
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.lastdayQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.buyQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.buyFilledQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.buyValue) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.todayQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.tradableQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.sellQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.sellFilledQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.sellValue) +
            FfiConverterTypeInventoryOdd.INSTANCE.AllocationSize(value.odd)
        );
    }

    /// <summary>
    /// Field order here must stay identical to Read. The stream carries no field names, so any
    /// mismatch shifts every later field.
    /// </summary>
    public override void Write(Inventory value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            // The order type goes through its own converter, between the strings and the integers.
            FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterInt32.INSTANCE.Write(value.lastdayQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.buyQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.buyFilledQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.buyValue, stream);
            FfiConverterInt32.INSTANCE.Write(value.todayQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.tradableQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.sellQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.sellFilledQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.sellValue, stream);
            // The nested odd-lot block is written last, matching its read as the final constructor
            // argument.
            FfiConverterTypeInventoryOdd.INSTANCE.Write(value.odd, stream);
    }
}




/// <summary>
/// Serializes an InventoryOdd as nine Int32 fields with the same names as the nine integers in
/// Inventory, so the two blocks share a layout.
/// </summary>
class FfiConverterTypeInventoryOdd: FfiConverterRustBuffer<InventoryOdd> {
    public static FfiConverterTypeInventoryOdd INSTANCE = new FfiConverterTypeInventoryOdd();

    /// <summary>
    /// Reads nine Int32 values in sequence. Because every field has the same type, only position
    /// tells them apart.
    /// </summary>
    public override InventoryOdd Read(BigEndianStream stream) {
        return new InventoryOdd(
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Every field is Int32, so the size is nine times the Int32 converter's size whatever the
    /// values are.
    /// </summary>
    public override int AllocationSize(InventoryOdd value) {
        return (
            FfiConverterInt32.INSTANCE.AllocationSize(value.lastdayQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.buyQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.buyFilledQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.buyValue) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.todayQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.tradableQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.sellQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.sellFilledQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.sellValue)
        );
    }

    /// <summary>
    /// Writes in the same order Read consumes them; this block also forms the tail of each encoded
    /// Inventory.
    /// </summary>
    public override void Write(InventoryOdd value, BigEndianStream stream) {
            FfiConverterInt32.INSTANCE.Write(value.lastdayQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.buyQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.buyFilledQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.buyValue, stream);
            FfiConverterInt32.INSTANCE.Write(value.todayQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.tradableQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.sellQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.sellFilledQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.sellValue, stream);
    }
}




/// <summary>
/// Serializes the outer response as a success flag, an optional list of inventory records, and an
/// optional message.
/// </summary>
class FfiConverterTypeInventoryResponse: FfiConverterRustBuffer<InventoryResponse> {
    public static FfiConverterTypeInventoryResponse INSTANCE = new FfiConverterTypeInventoryResponse();

    /// <summary>
    /// Reads the flag first, then the optional list, then the optional message, the same order
    /// Write uses.
    /// </summary>
    public override InventoryResponse Read(BigEndianStream stream) {
        return new InventoryResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeInventory.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The list's size depends on how many Inventory records it holds and on each record's strings,
    /// so this total varies with the response contents.
    /// </summary>
    public override int AllocationSize(InventoryResponse value) {
        return (
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeInventory.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
        );
    }

    public override void Write(InventoryResponse value, BigEndianStream stream) {
            // The success flag leads the encoding.
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            // The optional-sequence converter decides how a missing list is encoded; this method
            // passes data through as it is.
            FfiConverterOptionalSequenceTypeInventory.INSTANCE.Write(value.data, stream);
            // The message comes last, after the list.
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}


}
