/*
 * Three records, one futures/options fill, one lot change and one price change, are each paired
 * with a converter that moves them to and from a BigEndianStream. Read builds a record by calling
 * per-field converters in a fixed order, AllocationSize adds up the encoded size of every field,
 * and Write emits the fields in that same order. The stream carries no field names, so position
 * alone maps bytes to fields, and all three methods of a converter must list fields identically.
 * Each converter exposes one static INSTANCE that callers share.
 */
namespace DorriNix.Sdk {
	/// <summary>
	/// One fill of a futures/options order; the Leg2 fields are set only for a spread.
	/// </summary>
	public record FutOptFilledData(
		string date,
		string branchNo,
		string account,
		string orderNo,
		string? seqNo,
		string symbol,
		BsAction buySell,
		string filledNo,
		double filledAvgPrice,
		int filledLot,
		double filledPrice,
		FutOptOrderType orderType,
		string filledTime,
		string? expiryDate,
		double? strikePrice,
		CallPut? callPut,
		string? symbolLeg2,
		string? expiryDateLeg2,
		double? strikePriceLeg2,
		CallPut? callPutLeg2,
		BsAction? buySellLeg2,
		string? userDef
	);

	/// <summary>
	/// Converts FutOptFilledData as 22 consecutive fields: 13 required ones, then the nullable
	/// contract and second-leg details, then userDef.
	/// </summary>
	internal class FfiConverterTypeFutOptFilledData: FfiConverterRustBuffer<FutOptFilledData> {
		public override FutOptFilledData Read(BigEndianStream stream) {
			// Reads are bound to the record's constructor by position, so each read must sit at
			// the same index as its parameter; swapping two adjacent string reads, such as date
			// and branchNo, would still compile but would silently exchange their values.
			return new FutOptFilledData(
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterOptionalString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterTypeBSAction.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterDouble.INSTANCE.Read(stream),
				FfiConverterInt32.INSTANCE.Read(stream),
				FfiConverterDouble.INSTANCE.Read(stream),
				FfiConverterTypeFutOptOrderType.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterOptionalString.INSTANCE.Read(stream),
				FfiConverterOptionalDouble.INSTANCE.Read(stream),
				FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
				FfiConverterOptionalString.INSTANCE.Read(stream),
				FfiConverterOptionalString.INSTANCE.Read(stream),
				FfiConverterOptionalDouble.INSTANCE.Read(stream),
				FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
				FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
				FfiConverterOptionalString.INSTANCE.Read(stream)
			);
		}

		public override int AllocationSize(FutOptFilledData value) {
			// Write emits exactly these fields, so the sum equals the number of bytes it produces;
			// adding a field means adding a term here as well as a read and a write, or the size
			// no longer matches the output.
			return FfiConverterString.INSTANCE.AllocationSize(value.date) +
				FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
				FfiConverterString.INSTANCE.AllocationSize(value.account) +
				FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
				FfiConverterOptionalString.INSTANCE.AllocationSize(value.seqNo) +
				FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
				FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
				FfiConverterString.INSTANCE.AllocationSize(value.filledNo) +
				FfiConverterDouble.INSTANCE.AllocationSize(value.filledAvgPrice) +
				FfiConverterInt32.INSTANCE.AllocationSize(value.filledLot) +
				FfiConverterDouble.INSTANCE.AllocationSize(value.filledPrice) +
				FfiConverterTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType) +
				FfiConverterString.INSTANCE.AllocationSize(value.filledTime) +
				FfiConverterOptionalString.INSTANCE.AllocationSize(value.expiryDate) +
				FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePrice) +
				FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPut) +
				FfiConverterOptionalString.INSTANCE.AllocationSize(value.symbolLeg2) +
				FfiConverterOptionalString.INSTANCE.AllocationSize(value.expiryDateLeg2) +
				FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePriceLeg2) +
				FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPutLeg2) +
				FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySellLeg2) +
				FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef);
		}

		public override void Write(FutOptFilledData value, BigEndianStream stream) {
			// Write order mirrors Read field for field; any reordering here must be repeated in
			// Read and on the receiving side.
			FfiConverterString.INSTANCE.Write(value.date, stream);
			FfiConverterString.INSTANCE.Write(value.branchNo, stream);
			FfiConverterString.INSTANCE.Write(value.account, stream);
			FfiConverterString.INSTANCE.Write(value.orderNo, stream);
			// seqNo is nullable and so goes through the optional converter, as do expiryDate,
			// strikePrice, callPut, every Leg2 field and userDef; using a plain converter for one
			// of them would shift every later field.
			FfiConverterOptionalString.INSTANCE.Write(value.seqNo, stream);
			FfiConverterString.INSTANCE.Write(value.symbol, stream);
			FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
			FfiConverterString.INSTANCE.Write(value.filledNo, stream);
			// filledAvgPrice and filledPrice are both doubles but are separated by the Int32 lot
			// count, and Read expects that exact interleaving.
			FfiConverterDouble.INSTANCE.Write(value.filledAvgPrice, stream);
			FfiConverterInt32.INSTANCE.Write(value.filledLot, stream);
			FfiConverterDouble.INSTANCE.Write(value.filledPrice, stream);
			FfiConverterTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
			FfiConverterString.INSTANCE.Write(value.filledTime, stream);
			FfiConverterOptionalString.INSTANCE.Write(value.expiryDate, stream);
			FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
			FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
			FfiConverterOptionalString.INSTANCE.Write(value.symbolLeg2, stream);
			FfiConverterOptionalString.INSTANCE.Write(value.expiryDateLeg2, stream);
			FfiConverterOptionalDouble.INSTANCE.Write(value.strikePriceLeg2, stream);
			FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPutLeg2, stream);
			FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySellLeg2, stream);
			FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
		}

		/// <summary>
		/// Shared converter instance used wherever a FutOptFilledData is converted.
		/// </summary>
		public static FfiConverterTypeFutOptFilledData INSTANCE = new FfiConverterTypeFutOptFilledData();
	}
}

namespace DorriNix.Sdk {
	/// <summary>
	/// Requests a new quantity for an existing order; newQuantity is a long and is converted as
	/// Int64, unlike the Int32 filledLot of a fill.
	/// </summary>
	public record FutOptModifyLot(
		string txse,
		string orderNo,
		string date,
		FutOptMarketType marketType,
		string asty,
		string symbol,
		long newQuantity
	);

	/// <summary>
	/// Converts FutOptModifyLot as seven fields, all required.
	/// </summary>
	internal class FfiConverterTypeFutOptModifyLot: FfiConverterRustBuffer<FutOptModifyLot> {
		public override FutOptModifyLot Read(BigEndianStream stream) {
			return new FutOptModifyLot(
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterTypeFutOptMarketType.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterInt64.INSTANCE.Read(stream)
			);
		}

		public override int AllocationSize(FutOptModifyLot value) {
			// The order here is txse, orderNo, date, marketType, asty, symbol, newQuantity, the
			// same order Read and Write use.
			return FfiConverterString.INSTANCE.AllocationSize(value.txse) +
				FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
				FfiConverterString.INSTANCE.AllocationSize(value.date) +
				FfiConverterTypeFutOptMarketType.INSTANCE.AllocationSize(value.marketType) +
				FfiConverterString.INSTANCE.AllocationSize(value.asty) +
				FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
				FfiConverterInt64.INSTANCE.AllocationSize(value.newQuantity);
		}

		public override void Write(FutOptModifyLot value, BigEndianStream stream) {
			FfiConverterString.INSTANCE.Write(value.txse, stream);
			FfiConverterString.INSTANCE.Write(value.orderNo, stream);
			FfiConverterString.INSTANCE.Write(value.date, stream);
			// marketType comes right after date in this record, whereas FutOptModifyPrice puts
			// asty before marketType, so field order cannot be copied from one converter to the
			// other.
			FfiConverterTypeFutOptMarketType.INSTANCE.Write(value.marketType, stream);
			FfiConverterString.INSTANCE.Write(value.asty, stream);
			FfiConverterString.INSTANCE.Write(value.symbol, stream);
			FfiConverterInt64.INSTANCE.Write(value.newQuantity, stream);
		}

		/// <summary>
		/// Shared converter instance used wherever a FutOptModifyLot is converted.
		/// </summary>
		public static FfiConverterTypeFutOptModifyLot INSTANCE = new FfiConverterTypeFutOptModifyLot();
	}
}

namespace DorriNix.Sdk {
	/// <summary>
	/// Requests a price change; newPrice is carried as a string rather than a double, and both
	/// newPrice and newPriceType may be null.
	/// </summary>
	public record FutOptModifyPrice(
		string txse,
		string orderNo,
		string date,
		string asty,
		FutOptMarketType marketType,
		FutOptPriceType priceType,
		string stockNo,
		string? newPrice,
		FutOptPriceType? newPriceType
	);

	/// <summary>
	/// Converts FutOptModifyPrice as seven required fields followed by two optional ones.
	/// </summary>
	internal class FfiConverterTypeFutOptModifyPrice: FfiConverterRustBuffer<FutOptModifyPrice> {
		public override FutOptModifyPrice Read(BigEndianStream stream) {
			// priceType is read with the plain price-type converter and newPriceType with its
			// optional form, matching the nullability of the two parameters.
			return new FutOptModifyPrice(
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterTypeFutOptMarketType.INSTANCE.Read(stream),
				FfiConverterTypeFutOptPriceType.INSTANCE.Read(stream),
				FfiConverterString.INSTANCE.Read(stream),
				FfiConverterOptionalString.INSTANCE.Read(stream),
				FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Read(stream)
			);
		}

		public override int AllocationSize(FutOptModifyPrice value) {
			// Same order as Read and Write; the two optional fields come last.
			return FfiConverterString.INSTANCE.AllocationSize(value.txse) +
				FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
				FfiConverterString.INSTANCE.AllocationSize(value.date) +
				FfiConverterString.INSTANCE.AllocationSize(value.asty) +
				FfiConverterTypeFutOptMarketType.INSTANCE.AllocationSize(value.marketType) +
				FfiConverterTypeFutOptPriceType.INSTANCE.AllocationSize(value.priceType) +
				FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
				FfiConverterOptionalString.INSTANCE.AllocationSize(value.newPrice) +
				FfiConverterOptionalTypeFutOptPriceType.INSTANCE.AllocationSize(value.newPriceType);
		}

		public override void Write(FutOptModifyPrice value, BigEndianStream stream) {
			FfiConverterString.INSTANCE.Write(value.txse, stream);
			FfiConverterString.INSTANCE.Write(value.orderNo, stream);
			FfiConverterString.INSTANCE.Write(value.date, stream);
			// asty is written before marketType here, the reverse of FutOptModifyLot.
			FfiConverterString.INSTANCE.Write(value.asty, stream);
			FfiConverterTypeFutOptMarketType.INSTANCE.Write(value.marketType, stream);
			FfiConverterTypeFutOptPriceType.INSTANCE.Write(value.priceType, stream);
			FfiConverterString.INSTANCE.Write(value.stockNo, stream);
			// The two optional fields go last, so whether they are present affects only the tail
			// of the encoding.
			FfiConverterOptionalString.INSTANCE.Write(value.newPrice, stream);
			FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Write(value.newPriceType, stream);
		}

		/// <summary>
		/// Shared converter instance used wherever a FutOptModifyPrice is converted.
		/// </summary>
		public static FfiConverterTypeFutOptModifyPrice INSTANCE = new FfiConverterTypeFutOptModifyPrice();
	}
}
