/*
 * Converts OrderResult values to and from a BigEndianStream by handing each of the record's 30
 * fields, in one fixed order, to that field type's shared converter. Read rebuilds a record from
 * the stream, AllocationSize adds up the bytes each field will take, and Write emits the fields.
 * Nothing marks where one field ends and the next begins except position, so all three methods and
 * any other reader of these bytes must list the same fields in the same order with the same
 * converters.
 */
namespace DorriNix.Sdk {

    /// <summary>
    /// Field types here set the wire widths, for example OptionalInt64 for quantity and filledMoney
    /// but OptionalInt32 for the other quantities, so changing one field's type means changing it
    /// in all three methods.
    /// </summary>
    class FfiConverterTypeOrderResult : FfiConverterRustBuffer<OrderResult>
    {
        /// <summary>
        /// One shared instance that other converters and callers use; it keeps no per-call state,
        /// so sharing it between records does not carry values from one record to the next.
        /// </summary>
        public static FfiConverterTypeOrderResult INSTANCE = new FfiConverterTypeOrderResult();

        /// <summary>
        /// C# evaluates constructor arguments left to right, so each Read call here consumes the
        /// stream in the order written and the argument order must also match the OrderResult
        /// constructor's parameter order.
        /// </summary>
        public override OrderResult Read(BigEndianStream stream)
        {
            return new OrderResult(
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterTypeMarketType.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
            FfiConverterOptionalTypePriceType.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalTypeTimeInForce.INSTANCE.Read(stream),
            FfiConverterOptionalTypeOrderType.INSTANCE.Read(stream),
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalTypePriceType.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt32.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeOrderDetail.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// The total must equal the number of bytes Write emits for the same value, so every field
        /// added to Write needs a matching term here with the same converter.
        /// </summary>
        public override int AllocationSize(OrderResult value)
        {
            // Terms are added in the same order as Write for easy checking; the sum itself does
            // not depend on order, but each term must use the converter that Write uses for that
            // field.
            return
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.functionType) +
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.seqNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.orderNo) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.assetType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.market) +
            FfiConverterTypeMarketType.INSTANCE.AllocationSize(value.marketType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterOptionalTypePriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.price) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.quantity) +
            FfiConverterOptionalTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterOptionalTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isPreOrder) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status) +
            FfiConverterOptionalTypePriceType.INSTANCE.AllocationSize(value.afterPriceType) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.afterPrice) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.unit) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.afterQty) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.filledQty) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.filledMoney) +
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.beforeQty) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.beforePrice) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef) +
            FfiConverterString.INSTANCE.AllocationSize(value.lastTime) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.errorMessage) +
            FfiConverterOptionalSequenceTypeOrderDetail.INSTANCE.AllocationSize(value.details);
        }

        /// <summary>
        /// Writes the fields in the order Read expects, so a value written here and read back with
        /// Read keeps each field in its place.
        /// </summary>
        public override void Write(OrderResult value, BigEndianStream stream)
        {
            FfiConverterOptionalInt32.INSTANCE.Write(value.functionType, stream);
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.seqNo, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.assetType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.market, stream);
            // marketType, date, seqNo, branchNo, account and lastTime are written with
            // non-optional converters, so Write always emits a value for each of them.
            FfiConverterTypeMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalTypePriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.quantity, stream);
            FfiConverterOptionalTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterOptionalTypeOrderType.INSTANCE.Write(value.orderType, stream);
            // isPreOrder is a plain Boolean rather than an optional one, so Write always emits a
            // value for it.
            FfiConverterBoolean.INSTANCE.Write(value.isPreOrder, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
            FfiConverterOptionalTypePriceType.INSTANCE.Write(value.afterPriceType, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.afterPrice, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.unit, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.afterQty, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.filledQty, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.filledMoney, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.beforeQty, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.beforePrice, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
            FfiConverterString.INSTANCE.Write(value.lastTime, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.errorMessage, stream);
            // The detail list is written last, matching its position at the end of Read.
            FfiConverterOptionalSequenceTypeOrderDetail.INSTANCE.Write(value.details, stream);
        }
    }
}
