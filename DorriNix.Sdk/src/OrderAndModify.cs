/*
 * Defines three value records: one describes an order, and two describe changes to an existing
 * order. Each record is paired with a converter that moves it across a byte stream. Each record
 * spells out its own equality, hashing, text form, copy constructor and deconstruction over every
 * positional field. Each converter builds a record by reading fields from a BigEndianStream in a
 * fixed order, writes them back in that same order, and sums per-field sizes so a buffer can be
 * sized before writing. Read, Write and AllocationSize must list fields in the same order within a
 * converter, or bytes land in the wrong fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace DorriNix.Sdk {
/// <summary>
/// Only newPrice and newPriceType are nullable, so either can be left out while every other field
/// is required. The positional order here is also the order used by Deconstruct and by the
/// converter's Read and Write.
/// </summary>
public record ModifyPrice (
    string txse, 
    string orderNo, 
    string date, 
    string asty, 
    PriceType priceType, 
    string stockNo, 
    string? newPrice, 
    PriceType? newPriceType, 
	MarketType marketType
) {
	/// <summary>
	/// Each property is declared explicitly and initialised from the matching primary-constructor
	/// parameter. Because the setters are init-only, a with-expression can replace a value while
	/// the record otherwise stays immutable.
	/// </summary>
	public string txse { get; init; } = txse;
	public string orderNo { get; init; } = orderNo;
	public string date { get; init; } = date;
	public string asty { get; init; } = asty;
	public PriceType priceType { get; init; } = priceType;
	public string stockNo { get; init; } = stockNo;
	/// <summary>
	/// Null means no new price is given. It is sent through the optional-string converter, not the
	/// plain string one.
	/// </summary>
	public string? newPrice { get; init; } = newPrice;
	public PriceType? newPriceType { get; init; } = newPriceType;
	public MarketType marketType { get; init; } = marketType;

    /// <summary>
    /// Builds text such as ModifyPrice { txse = A, orderNo = B, ..., marketType = X }: the type
    /// name, the members written by PrintMembers, and a space before the closing brace only when
    /// PrintMembers reports that it wrote something.
    /// </summary>
    override public string ToString() {
        StringBuilder builder = new StringBuilder();

        builder.Append("ModifyPrice");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');

        return builder.ToString();
    }

    /// <summary>
    /// Appends each member as name = value, comma-separated, in declaration order. It is virtual
    /// and protected so a derived record can extend the list. It always returns true, which tells
    /// ToString that members were written.
    /// </summary>
    protected virtual bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException instead of overflowing the stack if printing
        // recurses too deeply.
        RuntimeHelpers.EnsureSufficientExecutionStack();

        builder.Append("txse = ");
        // The cast picks the Append(object) overload, which appends nothing for null, so a null
        // string prints as an empty value instead of failing.
        builder.Append((object) txse);
        builder.Append(", orderNo = ");
        builder.Append((object) orderNo);
        builder.Append(", date = ");
        builder.Append((object) date);
        builder.Append(", asty = ");
        builder.Append((object) asty);
        builder.Append(", priceType = ");
        builder.Append(priceType.ToString());
        builder.Append(", stockNo = ");
        builder.Append((object) stockNo);
        builder.Append(", newPrice = ");
        builder.Append((object) newPrice);
        builder.Append(", newPriceType = ");
        // Nullable<T>.ToString returns an empty string when no value is set, so a missing
        // newPriceType also prints empty.
        builder.Append(newPriceType.ToString());
        builder.Append(", marketType = ");
        builder.Append(marketType.ToString());
        return true;
    }
    /// <summary>
    /// Folds the EqualityContract hash and every field hash into one value. At each step the
    /// running total is multiplied by -1521134295 and the next hash is added, so field order
    /// changes the result. For example, a running value of 1 followed by a field hash of 2 gives 1
    /// * -1521134295 + 2 = -1521134293. Products wrap on overflow in the default unchecked context.
    /// The fields hashed here must match those compared in Equals, so that equal records hash
    /// alike.
    /// </summary>
    override public int GetHashCode() {
        return ((((((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.txse)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.orderNo)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.date)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.asty)) * -1521134295 + EqualityComparer<PriceType>.Default.GetHashCode(this.priceType)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.stockNo)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.newPrice)) * -1521134295 + EqualityComparer<PriceType?>.Default.GetHashCode(this.newPriceType)) * -1521134295 + EqualityComparer<MarketType>.Default.GetHashCode(this.marketType));
    }

    /// <summary>
    /// Returns true at once for the same reference. Returns false for null, and false when
    /// EqualityContract differs, so a derived record never equals a base one. Otherwise it compares
    /// every field with the default comparer and stops at the first mismatch. Strings compare
    /// ordinally by content, and two null nullable fields count as equal.
    /// </summary>
    virtual public bool Equals(ModifyPrice? other) {
        return ((object) this == (object?) other) || ((object?) other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this.txse, other.txse) && EqualityComparer<string>.Default.Equals(this.orderNo, other.orderNo) && EqualityComparer<string>.Default.Equals(this.date, other.date) && EqualityComparer<string>.Default.Equals(this.asty, other.asty) && EqualityComparer<PriceType>.Default.Equals(this.priceType, other.priceType) && EqualityComparer<string>.Default.Equals(this.stockNo, other.stockNo) && EqualityComparer<string?>.Default.Equals(this.newPrice, other.newPrice) && EqualityComparer<PriceType?>.Default.Equals(this.newPriceType, other.newPriceType) && EqualityComparer<MarketType>.Default.Equals(this.marketType, other.marketType));
    }

    /// <summary>
    /// Copy constructor that with-expressions rely on: it assigns every property from original
    /// before the with-initialisers apply their changes. Any field added to the record must be
    /// copied here too, or copies will lose it.
    /// </summary>
    protected ModifyPrice(ModifyPrice original)
    {
        txse = original.txse;
        orderNo = original.orderNo;
        date = original.date;
        asty = original.asty;
        priceType = original.priceType;
        stockNo = original.stockNo;
        newPrice = original.newPrice;
        newPriceType = original.newPriceType;
        marketType = original.marketType;
    }

    /// <summary>
    /// Hands fields out in positional order, so var (txse, orderNo, ...) = value binds them in the
    /// same order the constructor takes them.
    /// </summary>
    public void Deconstruct(out string txse, out string orderNo, out string date, out string asty, out PriceType priceType, out string stockNo, out string? newPrice, out PriceType? newPriceType, out MarketType marketType)
    {
        txse = this.txse;
        orderNo = this.orderNo;
        date = this.date;
        asty = this.asty;
        priceType = this.priceType;
        stockNo = this.stockNo;
        newPrice = this.newPrice;
        newPriceType = this.newPriceType;
        marketType = this.marketType;
    }

}


/// <summary>
/// Serialises ModifyPrice as its fields back to back, in the record's positional order, each
/// encoded by its own field converter.
/// </summary>
class FfiConverterTypeModifyPrice: FfiConverterRustBuffer<ModifyPrice> {
    /// <summary>
    /// Single shared instance. The converter keeps no per-call state, so one object can serve every
    /// call.
    /// </summary>
    public static FfiConverterTypeModifyPrice INSTANCE = new FfiConverterTypeModifyPrice();

    override public ModifyPrice Read(BigEndianStream stream) {
        // C# evaluates arguments left to right, so each Read takes the next field from the stream
        // in exactly the order Write emits them. Swapping two arguments would misread that field
        // and every later one.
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
    /// The encoded size is the sum of each field's size, taken from the same converters Write uses,
    /// so the estimate and the bytes written stay in step.
    /// </summary>
    override public int AllocationSize(ModifyPrice value) {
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
    /// Emits fields in the sequence Read expects. The optional converters carry the null case for
    /// newPrice and newPriceType.
    /// </summary>
    override public void Write(ModifyPrice value, BigEndianStream stream) {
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
/// Every field here is required. marketType sits fourth rather than last as in ModifyPrice, and
/// Deconstruct and the converter follow this order.
/// </summary>
public record ModifyQuantity (
    string txse, 
    string orderNo, 
    string date, 
    MarketType marketType, 
    string asty, 
    string stockNo, 
    long newQuantity
) {
	public string txse { get; init; } = txse;
	public string orderNo { get; init; } = orderNo;
	public string date { get; init; } = date;
	public MarketType marketType { get; init; } = marketType;
	public string asty { get; init; } = asty;
	public string stockNo { get; init; } = stockNo;
	public long newQuantity { get; init; } = newQuantity;

    /// <summary>
    /// Builds text such as ModifyQuantity { txse = A, ..., newQuantity = 100 }, in the same shape
    /// as ModifyPrice.ToString.
    /// </summary>
    override public string ToString() {
        StringBuilder builder = new StringBuilder();

        builder.Append("ModifyQuantity");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');

        return builder.ToString();
    }

    /// <summary>
    /// Writes the seven members in declaration order and returns true so ToString adds the trailing
    /// space.
    /// </summary>
    protected virtual bool PrintMembers(StringBuilder builder)
    {
        RuntimeHelpers.EnsureSufficientExecutionStack();

        builder.Append("txse = ");
        builder.Append((object) txse);
        builder.Append(", orderNo = ");
        builder.Append((object) orderNo);
        builder.Append(", date = ");
        builder.Append((object) date);
        builder.Append(", marketType = ");
        builder.Append(marketType.ToString());
        builder.Append(", asty = ");
        builder.Append((object) asty);
        builder.Append(", stockNo = ");
        builder.Append((object) stockNo);
        builder.Append(", newQuantity = ");
        // Value-type fields call ToString directly because they can never be null.
        builder.Append(newQuantity.ToString());
        return true;
    }
    /// <summary>
    /// Same multiply-and-add fold as ModifyPrice, over the seven fields in declaration order,
    /// starting from the EqualityContract hash.
    /// </summary>
    override public int GetHashCode() {
        return ((((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.txse)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.orderNo)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.date)) * -1521134295 + EqualityComparer<MarketType>.Default.GetHashCode(this.marketType)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.asty)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.stockNo)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(this.newQuantity));
    }

    /// <summary>
    /// Checks reference, then null, then EqualityContract, then each field in turn. newQuantity
    /// compares as a plain long.
    /// </summary>
    virtual public bool Equals(ModifyQuantity? other) {
        return ((object) this == (object?) other) || ((object?) other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<string>.Default.Equals(this.txse, other.txse) && EqualityComparer<string>.Default.Equals(this.orderNo, other.orderNo) && EqualityComparer<string>.Default.Equals(this.date, other.date) && EqualityComparer<MarketType>.Default.Equals(this.marketType, other.marketType) && EqualityComparer<string>.Default.Equals(this.asty, other.asty) && EqualityComparer<string>.Default.Equals(this.stockNo, other.stockNo) && EqualityComparer<long>.Default.Equals(this.newQuantity, other.newQuantity));
    }

    /// <summary>
    /// Copies all seven properties for with-expressions. Keep this list in line with the record's
    /// fields.
    /// </summary>
    protected ModifyQuantity(ModifyQuantity original)
    {
        txse = original.txse;
        orderNo = original.orderNo;
        date = original.date;
        marketType = original.marketType;
        asty = original.asty;
        stockNo = original.stockNo;
        newQuantity = original.newQuantity;
    }

    /// <summary>
    /// Out parameters follow the positional order, with marketType fourth.
    /// </summary>
    public void Deconstruct(out string txse, out string orderNo, out string date, out MarketType marketType, out string asty, out string stockNo, out long newQuantity)
    {
        txse = this.txse;
        orderNo = this.orderNo;
        date = this.date;
        marketType = this.marketType;
        asty = this.asty;
        stockNo = this.stockNo;
        newQuantity = this.newQuantity;
    }

}


/// <summary>
/// Serialises ModifyQuantity in its positional order, ending with newQuantity through the Int64
/// converter.
/// </summary>
class FfiConverterTypeModifyQuantity: FfiConverterRustBuffer<ModifyQuantity> {
    public static FfiConverterTypeModifyQuantity INSTANCE = new FfiConverterTypeModifyQuantity();

    override public ModifyQuantity Read(BigEndianStream stream) {
        // Left-to-right argument evaluation makes these reads match the Write sequence below, with
        // marketType read fourth.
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
    /// Sums per-field sizes with the same converters, in the same order, as Write.
    /// </summary>
    override public int AllocationSize(ModifyQuantity value) {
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
    /// Every field is non-nullable, so only plain converters are used and each field is always
    /// present in the stream.
    /// </summary>
    override public void Write(ModifyQuantity value, BigEndianStream stream) {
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
/// Only price and userDef are nullable; buySell, symbol, quantity and the four enums are required.
/// This positional order drives Deconstruct and the converter.
/// </summary>
public record Order (
    BsAction buySell, 
    string symbol, 
    string? price, 
    long quantity, 
    MarketType marketType, 
    PriceType priceType, 
    TimeInForce timeInForce, 
    OrderType orderType, 
    string? userDef
) {
	public BsAction buySell { get; init; } = buySell;
	public string symbol { get; init; } = symbol;
	/// <summary>
	/// When price is null, nothing is printed for it, and the converter encodes the null through
	/// the optional-string path.
	/// </summary>
	public string? price { get; init; } = price;
	public long quantity { get; init; } = quantity;
	public MarketType marketType { get; init; } = marketType;
	public PriceType priceType { get; init; } = priceType;
	public TimeInForce timeInForce { get; init; } = timeInForce;
	public OrderType orderType { get; init; } = orderType;
	/// <summary>
	/// userDef is optional and goes through the same optional-string converter as price.
	/// </summary>
	public string? userDef { get; init; } = userDef;

    /// <summary>
    /// Builds text such as Order { buySell = ..., symbol = ..., ..., userDef = }, where a null
    /// userDef leaves the value blank.
    /// </summary>
    override public string ToString() {
        StringBuilder builder = new StringBuilder();

        builder.Append("Order");
        builder.Append(" { ");
        if (PrintMembers(builder)) {
            builder.Append(' ');
        }
        builder.Append('}');

        return builder.ToString();
    }

    /// <summary>
    /// Appends all nine members in declaration order; enums and quantity use ToString, and strings
    /// use Append(object).
    /// </summary>
    protected virtual bool PrintMembers(StringBuilder builder)
    {
        RuntimeHelpers.EnsureSufficientExecutionStack();

        builder.Append("buySell = ");
        builder.Append(buySell.ToString());
        builder.Append(", symbol = ");
        builder.Append((object) symbol);
        builder.Append(", price = ");
        // A null price appends nothing, because Append(object) ignores null.
        builder.Append((object) price);
        builder.Append(", quantity = ");
        builder.Append(quantity.ToString());
        builder.Append(", marketType = ");
        builder.Append(marketType.ToString());
        builder.Append(", priceType = ");
        builder.Append(priceType.ToString());
        builder.Append(", timeInForce = ");
        builder.Append(timeInForce.ToString());
        builder.Append(", orderType = ");
        builder.Append(orderType.ToString());
        builder.Append(", userDef = ");
        builder.Append((object) userDef);
        return true;
    }
    /// <summary>
    /// Folds EqualityContract and all nine fields with the same multiplier. The default comparer
    /// returns 0 for a null string, so a missing price or userDef still hashes.
    /// </summary>
    override public int GetHashCode() {
        return ((((((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract)) * -1521134295 + EqualityComparer<BsAction>.Default.GetHashCode(this.buySell)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.symbol)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(this.price)) * -1521134295 + EqualityComparer<long>.Default.GetHashCode(this.quantity)) * -1521134295 + EqualityComparer<MarketType>.Default.GetHashCode(this.marketType)) * -1521134295 + EqualityComparer<PriceType>.Default.GetHashCode(this.priceType)) * -1521134295 + EqualityComparer<TimeInForce>.Default.GetHashCode(this.timeInForce)) * -1521134295 + EqualityComparer<OrderType>.Default.GetHashCode(this.orderType)) * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(this.userDef));
    }

    /// <summary>
    /// After the reference, null and EqualityContract checks, compares all nine fields and stops at
    /// the first difference. A null price equals only another null price.
    /// </summary>
    virtual public bool Equals(Order? other) {
        return ((object) this == (object?) other) || ((object?) other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<BsAction>.Default.Equals(this.buySell, other.buySell) && EqualityComparer<string>.Default.Equals(this.symbol, other.symbol) && EqualityComparer<string?>.Default.Equals(this.price, other.price) && EqualityComparer<long>.Default.Equals(this.quantity, other.quantity) && EqualityComparer<MarketType>.Default.Equals(this.marketType, other.marketType) && EqualityComparer<PriceType>.Default.Equals(this.priceType, other.priceType) && EqualityComparer<TimeInForce>.Default.Equals(this.timeInForce, other.timeInForce) && EqualityComparer<OrderType>.Default.Equals(this.orderType, other.orderType) && EqualityComparer<string?>.Default.Equals(this.userDef, other.userDef));
    }

    /// <summary>
    /// Copies all nine properties for with-expressions, so a with-expression that changes one field
    /// keeps the other eight.
    /// </summary>
    protected Order(Order original)
    {
        buySell = original.buySell;
        symbol = original.symbol;
        price = original.price;
        quantity = original.quantity;
        marketType = original.marketType;
        priceType = original.priceType;
        timeInForce = original.timeInForce;
        orderType = original.orderType;
        userDef = original.userDef;
    }

    /// <summary>
    /// Out parameters follow the positional order, from buySell first to userDef last.
    /// </summary>
    public void Deconstruct(out BsAction buySell, out string symbol, out string? price, out long quantity, out MarketType marketType, out PriceType priceType, out TimeInForce timeInForce, out OrderType orderType, out string? userDef)
    {
        buySell = this.buySell;
        symbol = this.symbol;
        price = this.price;
        quantity = this.quantity;
        marketType = this.marketType;
        priceType = this.priceType;
        timeInForce = this.timeInForce;
        orderType = this.orderType;
        userDef = this.userDef;
    }

}


/// <summary>
/// Serialises Order starting with buySell, via FfiConverterTypeBSAction, and ending with userDef.
/// </summary>
class FfiConverterTypeOrder: FfiConverterRustBuffer<Order> {
    public static FfiConverterTypeOrder INSTANCE = new FfiConverterTypeOrder();

    /// <summary>
    /// Reads the nine fields in positional order. price and userDef both go through
    /// FfiConverterOptionalString, and quantity through FfiConverterInt64.
    /// </summary>
    override public Order Read(BigEndianStream stream) {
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
    /// Sums per-field sizes in the same order and with the same converters as Write. Any field
    /// added to Order must be added here as well as in Read and Write.
    /// </summary>
    override public int AllocationSize(Order value) {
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
    /// Writes in the order Read consumes; a mismatch between the two would shift every later field.
    /// </summary>
    override public void Write(Order value, BigEndianStream stream) {
                FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
                FfiConverterString.INSTANCE.Write(value.symbol, stream);
                // price goes through the optional converter, so a null price is encoded rather
                // than passed to the plain string converter.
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
