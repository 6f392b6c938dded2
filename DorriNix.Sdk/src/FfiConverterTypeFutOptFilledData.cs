/*
 * Converts FutOptFilledData records to and from a byte stream that is passed across the native
 * boundary. Read rebuilds a record from 22 fields taken one after another from a BigEndianStream.
 * Write emits those same fields in the same order. AllocationSize adds up the size of every field
 * so the space needed for one record is known ahead of time. Each field is handled by its own
 * shared converter instance, and the three methods must list the fields in one identical sequence,
 * or every value after a mismatch is read from the wrong bytes.
 */
namespace DorriNix.Sdk {
    
    
    
    #pragma warning disable 8625
    /// <summary>
    /// The class holds no fields of its own, so one instance can serve every conversion, and all
    /// per-field work is handed to the field converters.
    /// </summary>
    internal class FfiConverterTypeFutOptFilledData : FfiConverterRustBuffer<FutOptFilledData> {
        /// <summary>
        /// The stream holds no field names, so each value is found only by its position. The 22
        /// values are passed positionally, so the constructor's parameter order must match this
        /// read order exactly. Because C# evaluates arguments left to right, each Read call
        /// consumes the bytes directly after the previous one.
        /// </summary>
        public override FutOptFilledData Read(BigEndianStream stream) {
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

        /// <summary>
        /// Uses the same per-field converters as Write, in the same order, so the total it returns
        /// matches what Write produces for this value.
        /// </summary>
        public override int AllocationSize(FutOptFilledData value) {
            return 
                FfiConverterString.INSTANCE.AllocationSize(value.date) +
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

        /// <summary>
        /// Adding, removing or reordering a field here requires the same change in Read and
        /// AllocationSize.
        /// </summary>
        public override void Write(FutOptFilledData value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.orderNo, stream);
            // Optional fields go through the Optional converters, which also encode whether a
            // value is present.
            FfiConverterOptionalString.INSTANCE.Write(value.seqNo, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterString.INSTANCE.Write(value.filledNo, stream);
            FfiConverterDouble.INSTANCE.Write(value.filledAvgPrice, stream);
            FfiConverterInt32.INSTANCE.Write(value.filledLot, stream);
            FfiConverterDouble.INSTANCE.Write(value.filledPrice, stream);
            FfiConverterTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterString.INSTANCE.Write(value.filledTime, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.expiryDate, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            // The Leg2 fields are all optional, so a record without them still keeps the same
            // field sequence.
            FfiConverterOptionalString.INSTANCE.Write(value.symbolLeg2, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.expiryDateLeg2, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePriceLeg2, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPutLeg2, stream);
            FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySellLeg2, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
        }


        /// <summary>
        /// This is the single shared instance that other converters use, in the same way this class
        /// uses FfiConverterString.INSTANCE and the others.
        /// </summary>
        public static FfiConverterTypeFutOptFilledData INSTANCE = new FfiConverterTypeFutOptFilledData();
    }
    #pragma warning restore 8625
}
