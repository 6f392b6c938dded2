/*
 * Converts three order records (a price change, a quantity change and a new order) to and from a
 * big-endian byte stream, with one converter class per record reached through a static INSTANCE.
 * Each converter hands every field to that field type's converter, so a record's bytes are its
 * fields laid end to end in a fixed order. Within one class, Read, AllocationSize and Write must
 * visit the fields in the same sequence. Nullable fields go through the Optional converters, so
 * their size depends on whether a value is present.
 */
#nullable enable


namespace DorriNix.Sdk {
    /// <summary>
    /// The field order used here is the wire layout for a price change: txse, orderNo, date, asty,
    /// priceType, stockNo, newPrice, newPriceType, marketType.
    /// </summary>
    class FfiConverterTypeModifyPrice: FfiConverterRustBuffer<ModifyPrice> {
        /// <summary>
        /// The converter keeps no per-call state, so this one shared instance can serve every read
        /// and write.
        /// </summary>
        public static FfiConverterTypeModifyPrice INSTANCE = new FfiConverterTypeModifyPrice();

        /// <summary>
        /// Each Read consumes bytes from the stream, so this relies on C# evaluating arguments left
        /// to right. The argument positions must also match the ModifyPrice constructor's parameter
        /// order, or values are assigned to the wrong fields.
        /// </summary>
        public override ModifyPrice Read(BigEndianStream stream) {
            return new ModifyPrice(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypePriceType.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalTypePriceType.INSTANCE.Read(stream),
                FfiConverterTypeMarketType.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds up the per-field sizes in the same order as Write. Because newPrice and
        /// newPriceType are optional, the total changes depending on whether each of them is null.
        /// </summary>
        public override int AllocationSize(ModifyPrice value) {
            return 
                FfiConverterString.INSTANCE.AllocationSize(value.txse) +
                FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
                FfiConverterString.INSTANCE.AllocationSize(value.date) +
                FfiConverterString.INSTANCE.AllocationSize(value.asty) +
                FfiConverterTypePriceType.INSTANCE.AllocationSize(value.priceType) +
                FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.newPrice) +
                FfiConverterOptionalTypePriceType.INSTANCE.AllocationSize(value.newPriceType) +
                FfiConverterTypeMarketType.INSTANCE.AllocationSize(value.marketType);
        }

        /// <summary>
        /// Writes fields in exactly the order Read consumes them. Swapping two lines here without
        /// the same change in Read would misalign every field that follows.
        /// </summary>
        public override void Write(ModifyPrice value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.txse, stream);
            FfiConverterString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.asty, stream);
            FfiConverterTypePriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.newPrice, stream);
            FfiConverterOptionalTypePriceType.INSTANCE.Write(value.newPriceType, stream);
            FfiConverterTypeMarketType.INSTANCE.Write(value.marketType, stream);
        }
    }



    /// <summary>
    /// Unlike ModifyPrice, marketType comes fourth here, between date and asty, and the record ends
    /// with a 64-bit newQuantity. The two modify layouts are therefore not interchangeable between
    /// converters.
    /// </summary>
    class FfiConverterTypeModifyQuantity: FfiConverterRustBuffer<ModifyQuantity> {
        public static FfiConverterTypeModifyQuantity INSTANCE = new FfiConverterTypeModifyQuantity();

        /// <summary>
        /// Positional arguments must follow the ModifyQuantity constructor's order: three strings,
        /// the market type, two more strings, then the quantity.
        /// </summary>
        public override ModifyQuantity Read(BigEndianStream stream) {
            return new ModifyQuantity(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeMarketType.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// No field here is optional, so the size varies only with the lengths of the five strings.
        /// </summary>
        public override int AllocationSize(ModifyQuantity value) {
            return 
                FfiConverterString.INSTANCE.AllocationSize(value.txse) +
                FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
                FfiConverterString.INSTANCE.AllocationSize(value.date) +
                FfiConverterTypeMarketType.INSTANCE.AllocationSize(value.marketType) +
                FfiConverterString.INSTANCE.AllocationSize(value.asty) +
                FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.newQuantity);
        }

        /// <summary>
        /// newQuantity goes out as an Int64, so any long value is written as is, and no range check
        /// is made at this point.
        /// </summary>
        public override void Write(ModifyQuantity value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.txse, stream);
            FfiConverterString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterTypeMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterString.INSTANCE.Write(value.asty, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterInt64.INSTANCE.Write(value.newQuantity, stream);
        }
    }



    /// <summary>
    /// In Order, only price and userDef are optional. quantity is a plain Int64, and the remaining
    /// fields are strings or types with their own converters.
    /// </summary>
    class FfiConverterTypeOrder: FfiConverterRustBuffer<Order> {
        public static FfiConverterTypeOrder INSTANCE = new FfiConverterTypeOrder();

        /// <summary>
        /// buySell is the first value in the stream, so any reader of an Order payload must start
        /// with the BSAction encoding.
        /// </summary>
        public override Order Read(BigEndianStream stream) {
            return new Order(
                FfiConverterTypeBSAction.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterTypeMarketType.INSTANCE.Read(stream),
                FfiConverterTypePriceType.INSTANCE.Read(stream),
                FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
                FfiConverterTypeOrderType.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sums the nine field sizes. When price or userDef is null, only its optional encoding
        /// counts toward the total.
        /// </summary>
        public override int AllocationSize(Order value) {
            return 
                FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
                FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.price) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.quantity) +
                FfiConverterTypeMarketType.INSTANCE.AllocationSize(value.marketType) +
                FfiConverterTypePriceType.INSTANCE.AllocationSize(value.priceType) +
                FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
                FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef);
        }

        /// <summary>
        /// The order must stay in step with Read and AllocationSize: buySell, symbol, price,
        /// quantity, marketType, priceType, timeInForce, orderType, userDef.
        /// </summary>
        public override void Write(Order value, BigEndianStream stream) {
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.quantity, stream);
            FfiConverterTypeMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterTypePriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
        }
    }
}
