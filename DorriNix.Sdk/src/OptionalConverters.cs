/*
 * Reads and writes optional values, and one record, to and from a byte stream. Each optional
 * converter wraps the converter for its inner type. Write emits one tag byte, 0 for null and 1 for
 * a value, and adds the inner encoding only when a value is present. Read checks that tag and
 * either returns null or hands the rest to the inner converter. AllocationSize mirrors Write: one
 * tag byte plus the inner size. DayTradeStockInfo is encoded as its six fields in a fixed order,
 * and its Read, AllocationSize and Write all share that order. No converter holds instance state,
 * so every caller uses the one object in its static INSTANCE field.
 */
namespace DorriNix.Sdk {
    /// <summary>
    /// Optional ulong, delegating the payload to FfiConverterUInt64. Null and zero stay distinct:
    /// null writes only the single 0 tag, while 0UL writes tag 1 followed by the UInt64 encoding of
    /// zero.
    /// </summary>
    class FfiConverterOptionalUInt64: FfiConverterRustBuffer<ulong?> {
        /// <summary>
        /// The one shared object callers go through; the class keeps no per-call state, so a single
        /// instance serves every Read, Write and size call.
        /// </summary>
        public static FfiConverterOptionalUInt64 INSTANCE = new FfiConverterOptionalUInt64();

        /// <summary>
        /// Reads exactly one tag byte first. Only a 0 tag means null; any other tag value, not just
        /// 1, makes the method go on to decode a ulong from the bytes that follow.
        /// </summary>
        public override ulong? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterUInt64.INSTANCE.Read(stream);
        }

        /// <summary>
        /// Must agree with Write byte for byte. Null costs only the tag byte; a value costs the tag
        /// plus whatever the UInt64 converter reports, so an inner size of n gives 1 + n.
        /// </summary>
        public override int AllocationSize(ulong? value) {
            if (value == null) {
                return 1;
            } else {
                // The cast unwraps the nullable. The null branch above has already ruled out a
                // missing value, so the cast cannot throw here.
                return 1 + FfiConverterUInt64.INSTANCE.AllocationSize((ulong)value);
            }
        }

        /// <summary>
        /// The tag goes out before the payload because Read checks the tag first; a payload without
        /// its tag would be read one byte off.
        /// </summary>
        public override void Write(ulong? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterUInt64.INSTANCE.Write((ulong)value, stream);
            }
        }
    }



    /// <summary>
    /// Same tag scheme for signed 64-bit values, delegating to FfiConverterInt64. A negative value
    /// such as -1 is still present, so it gets tag 1; only null gets tag 0.
    /// </summary>
    class FfiConverterOptionalInt64: FfiConverterRustBuffer<long?> {
        public static FfiConverterOptionalInt64 INSTANCE = new FfiConverterOptionalInt64();

        /// <summary>
        /// When the tag is 0 only that byte is consumed. Otherwise the Int64 converter consumes the
        /// payload right after it.
        /// </summary>
        public override long? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterInt64.INSTANCE.Read(stream);
        }

        public override int AllocationSize(long? value) {
            if (value == null) {
                return 1;
            } else {
                // With an Int64 size of n, a present value costs 1 + n bytes and a null costs 1.
                return 1 + FfiConverterInt64.INSTANCE.AllocationSize((long)value);
            }
        }

        public override void Write(long? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The payload follows tag 1 directly, with no length prefix, so the reader relies
                // on the Int64 converter to know where the value ends.
                FfiConverterInt64.INSTANCE.Write((long)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional double. NaN and 0.0 are ordinary values and are written with tag 1; only a missing
    /// value yields the lone 0 tag.
    /// </summary>
    class FfiConverterOptionalDouble: FfiConverterRustBuffer<double?> {
        public static FfiConverterOptionalDouble INSTANCE = new FfiConverterOptionalDouble();

        public override double? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // A tag other than 0 always leads to a full double read, so the stream must hold a
            // complete Double encoding after a nonzero tag.
            return FfiConverterDouble.INSTANCE.Read(stream);
        }

        public override int AllocationSize(double? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterDouble.INSTANCE.AllocationSize((double)value);
            }
        }

        public override void Write(double? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The cast unwraps the nullable double after the null check, so FfiConverterDouble
                // receives a plain double.
                FfiConverterDouble.INSTANCE.Write((double)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional bool with three states: null, false and true. False is not null: it writes tag 1
    /// and then the Boolean converter's encoding of false, so Read returns false rather than null.
    /// </summary>
    class FfiConverterOptionalBoolean: FfiConverterRustBuffer<bool?> {
        public static FfiConverterOptionalBoolean INSTANCE = new FfiConverterOptionalBoolean();

        public override bool? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // The inner Boolean converter decides how the payload maps back to true or false; this
            // method only checks that a value is present.
            return FfiConverterBoolean.INSTANCE.Read(stream);
        }

        public override int AllocationSize(bool? value) {
            if (value == null) {
                return 1;
            } else {
                // Null takes 1 byte; true or false take 1 plus the Boolean converter's size.
                return 1 + FfiConverterBoolean.INSTANCE.AllocationSize((bool)value);
            }
        }

        public override void Write(bool? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterBoolean.INSTANCE.Write((bool)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional string. Null and the empty string stay distinct: "" writes tag 1 followed by the
    /// String converter's encoding of an empty string, while null writes only tag 0.
    /// </summary>
    class FfiConverterOptionalString: FfiConverterRustBuffer<string?> {
        public static FfiConverterOptionalString INSTANCE = new FfiConverterOptionalString();

        public override string? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // FfiConverterString reads the string body, so the number of bytes consumed after the
            // tag depends on the string that was written.
            return FfiConverterString.INSTANCE.Read(stream);
        }

        public override int AllocationSize(string? value) {
            if (value == null) {
                return 1;
            } else {
                // Unlike the value-type wrappers, no cast is used; value goes straight to
                // FfiConverterString once null is excluded. The result grows with the string's
                // encoded size.
                return 1 + FfiConverterString.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(string? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The string body follows tag 1 and is written entirely by the String converter.
                FfiConverterString.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional BankRemain. The body is handled by FfiConverterTypeBankRemain, and value is passed
    /// on without a cast once the null case is handled.
    /// </summary>
    class FfiConverterOptionalTypeBankRemain: FfiConverterRustBuffer<BankRemain?> {
        public static FfiConverterOptionalTypeBankRemain INSTANCE = new FfiConverterOptionalTypeBankRemain();

        public override BankRemain? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // After a nonzero tag the BankRemain converter reads the whole payload; this method
            // adds nothing beyond the tag check.
            return FfiConverterTypeBankRemain.INSTANCE.Read(stream);
        }

        public override int AllocationSize(BankRemain? value) {
            if (value == null) {
                return 1;
            } else {
                // The size of a present value is the BankRemain converter's size plus the tag
                // byte.
                return 1 + FfiConverterTypeBankRemain.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(BankRemain? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // Tag 1 then the BankRemain encoding; Read expects this exact order.
                FfiConverterTypeBankRemain.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional ConditionOrderResult, using FfiConverterTypeConditionOrderResult for the payload
    /// with the same 0/1 tag.
    /// </summary>
    class FfiConverterOptionalTypeConditionOrderResult: FfiConverterRustBuffer<ConditionOrderResult?> {
        public static FfiConverterOptionalTypeConditionOrderResult INSTANCE = new FfiConverterOptionalTypeConditionOrderResult();

        public override ConditionOrderResult? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeConditionOrderResult.INSTANCE.Read(stream);
        }

        public override int AllocationSize(ConditionOrderResult? value) {
            if (value == null) {
                return 1;
            } else {
                // Adds one for the tag on top of the ConditionOrderResult converter's size; null
                // costs only that one byte.
                return 1 + FfiConverterTypeConditionOrderResult.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(ConditionOrderResult? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The payload is written only on the present branch, so a null result occupies a
                // single byte in the stream.
                FfiConverterTypeConditionOrderResult.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Day-trade eligibility of one stock, with its price limits for the day.
    /// </summary>
    public record DayTradeStockInfo(
        string stockNo,
        string stockName,
        string daytradeStatus,
        double referencePrice,
        double limitUpPrice,
        double limitDownPrice
    );

    /// <summary>
    /// Encodes DayTradeStockInfo as its six fields back to back, with no tag or length of its own:
    /// three strings, then three doubles. The field order stockNo, stockName, daytradeStatus,
    /// referencePrice, limitUpPrice, limitDownPrice is the encoding itself; Read, AllocationSize
    /// and Write must follow it, or every field after the first mismatch is decoded from the wrong
    /// bytes.
    /// </summary>
    class FfiConverterTypeDayTradeStockInfo: FfiConverterRustBuffer<DayTradeStockInfo> {
        public static FfiConverterTypeDayTradeStockInfo INSTANCE = new FfiConverterTypeDayTradeStockInfo();

        /// <summary>
        /// C# evaluates arguments left to right as written, even when they are named, so the six
        /// reads run in the listed order and each takes the next field from the stream. Reordering
        /// these lines changes which bytes land in which property.
        /// </summary>
        public override DayTradeStockInfo Read(BigEndianStream stream) {
            return new DayTradeStockInfo(
                stockNo: FfiConverterString.INSTANCE.Read(stream),
                stockName: FfiConverterString.INSTANCE.Read(stream),
                daytradeStatus: FfiConverterString.INSTANCE.Read(stream),
                referencePrice: FfiConverterDouble.INSTANCE.Read(stream),
                limitUpPrice: FfiConverterDouble.INSTANCE.Read(stream),
                limitDownPrice: FfiConverterDouble.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sum of the six field sizes. The total is not fixed, because each string's size depends
        /// on its content. With string sizes a, b and c and a double size of d, the result is a + b
        /// + c + 3d.
        /// </summary>
        public override int AllocationSize(DayTradeStockInfo value) {
            return
                FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
                FfiConverterString.INSTANCE.AllocationSize(value.stockName) +
                FfiConverterString.INSTANCE.AllocationSize(value.daytradeStatus) +
                FfiConverterDouble.INSTANCE.AllocationSize(value.referencePrice) +
                FfiConverterDouble.INSTANCE.AllocationSize(value.limitUpPrice) +
                FfiConverterDouble.INSTANCE.AllocationSize(value.limitDownPrice);
        }

        public override void Write(DayTradeStockInfo value, BigEndianStream stream) {
            // The three strings come first, in the same order Read consumes them.
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterString.INSTANCE.Write(value.stockName, stream);
            FfiConverterString.INSTANCE.Write(value.daytradeStatus, stream);
            // The doubles follow daytradeStatus, matching the order of the last three reads in
            // Read.
            FfiConverterDouble.INSTANCE.Write(value.referencePrice, stream);
            FfiConverterDouble.INSTANCE.Write(value.limitUpPrice, stream);
            FfiConverterDouble.INSTANCE.Write(value.limitDownPrice, stream);
        }
    }



    /// <summary>
    /// Optional wrapper around the record converter above. A null DayTradeStockInfo is a single 0
    /// byte; a present one is tag 1 followed by all six fields.
    /// </summary>
    class FfiConverterOptionalTypeDayTradeStockInfo: FfiConverterRustBuffer<DayTradeStockInfo?> {
        public static FfiConverterOptionalTypeDayTradeStockInfo INSTANCE = new FfiConverterOptionalTypeDayTradeStockInfo();

        public override DayTradeStockInfo? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // Delegates to FfiConverterTypeDayTradeStockInfo, which reads the three strings and
            // three doubles in order.
            return FfiConverterTypeDayTradeStockInfo.INSTANCE.Read(stream);
        }

        public override int AllocationSize(DayTradeStockInfo? value) {
            if (value == null) {
                return 1;
            } else {
                // If the six fields of a record total 40 bytes, this returns 41.
                return 1 + FfiConverterTypeDayTradeStockInfo.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(DayTradeStockInfo? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The record's fields follow tag 1 with nothing between them.
                FfiConverterTypeDayTradeStockInfo.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional EstimateMargin, delegating the payload to FfiConverterTypeEstimateMargin under the
    /// same 0/1 tag.
    /// </summary>
    class FfiConverterOptionalTypeEstimateMargin: FfiConverterRustBuffer<EstimateMargin?> {
        public static FfiConverterOptionalTypeEstimateMargin INSTANCE = new FfiConverterOptionalTypeEstimateMargin();

        public override EstimateMargin? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeEstimateMargin.INSTANCE.Read(stream);
        }

        public override int AllocationSize(EstimateMargin? value) {
            if (value == null) {
                return 1;
            } else {
                // One tag byte plus the EstimateMargin converter's size; null costs 1.
                return 1 + FfiConverterTypeEstimateMargin.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(EstimateMargin? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeEstimateMargin.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptOrderResult using FfiConverterTypeFutOptOrderResult for the payload.
    /// </summary>
    class FfiConverterOptionalTypeFutOptOrderResult: FfiConverterRustBuffer<FutOptOrderResult?> {
        public static FfiConverterOptionalTypeFutOptOrderResult INSTANCE = new FfiConverterOptionalTypeFutOptOrderResult();

        public override FutOptOrderResult? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // Any nonzero tag leads here, so the FutOptOrderResult converter must find a full
            // encoding after it.
            return FfiConverterTypeFutOptOrderResult.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptOrderResult? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeFutOptOrderResult.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(FutOptOrderResult? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeFutOptOrderResult.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptTpslOrder; the payload converter is FfiConverterTypeFutOptTPSLOrder, and the
    /// generic argument FutOptTpslOrder fixes which type is read and written.
    /// </summary>
    class FfiConverterOptionalTypeFutOptTPSLOrder: FfiConverterRustBuffer<FutOptTpslOrder?> {
        public static FfiConverterOptionalTypeFutOptTPSLOrder INSTANCE = new FfiConverterOptionalTypeFutOptTPSLOrder();

        public override FutOptTpslOrder? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeFutOptTPSLOrder.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptTpslOrder? value) {
            if (value == null) {
                return 1;
            } else {
                // Present values cost the tag plus the inner converter's size.
                return 1 + FfiConverterTypeFutOptTPSLOrder.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(FutOptTpslOrder? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeFutOptTPSLOrder.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptTpslWrapper, delegating to FfiConverterTypeFutOptTPSLWrapper with a 0/1 tag.
    /// </summary>
    class FfiConverterOptionalTypeFutOptTPSLWrapper: FfiConverterRustBuffer<FutOptTpslWrapper?> {
        public static FfiConverterOptionalTypeFutOptTPSLWrapper INSTANCE = new FfiConverterOptionalTypeFutOptTPSLWrapper();

        public override FutOptTpslWrapper? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeFutOptTPSLWrapper.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptTpslWrapper? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeFutOptTPSLWrapper.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(FutOptTpslWrapper? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The wrapper's encoding follows tag 1; a null writes only the 0 byte.
                FfiConverterTypeFutOptTPSLWrapper.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional MaintenanceData through FfiConverterTypeMaintenanceData.
    /// </summary>
    class FfiConverterOptionalTypeMaintenanceData: FfiConverterRustBuffer<MaintenanceData?> {
        public static FfiConverterOptionalTypeMaintenanceData INSTANCE = new FfiConverterOptionalTypeMaintenanceData();

        public override MaintenanceData? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // Only a 0 tag returns null; any other byte leads to a MaintenanceData read.
            return FfiConverterTypeMaintenanceData.INSTANCE.Read(stream);
        }

        public override int AllocationSize(MaintenanceData? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeMaintenanceData.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(MaintenanceData? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeMaintenanceData.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional MarginShortQuota through FfiConverterTypeMarginShortQuota.
    /// </summary>
    class FfiConverterOptionalTypeMarginShortQuota: FfiConverterRustBuffer<MarginShortQuota?> {
        public static FfiConverterOptionalTypeMarginShortQuota INSTANCE = new FfiConverterOptionalTypeMarginShortQuota();

        public override MarginShortQuota? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeMarginShortQuota.INSTANCE.Read(stream);
        }

        public override int AllocationSize(MarginShortQuota? value) {
            if (value == null) {
                return 1;
            } else {
                // Result is 1 for null and 1 plus the MarginShortQuota size otherwise.
                return 1 + FfiConverterTypeMarginShortQuota.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(MarginShortQuota? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeMarginShortQuota.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional OrderResult through FfiConverterTypeOrderResult.
    /// </summary>
    class FfiConverterOptionalTypeOrderResult: FfiConverterRustBuffer<OrderResult?> {
        public static FfiConverterOptionalTypeOrderResult INSTANCE = new FfiConverterOptionalTypeOrderResult();

        public override OrderResult? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeOrderResult.INSTANCE.Read(stream);
        }

        public override int AllocationSize(OrderResult? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeOrderResult.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(OrderResult? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // Tag 1 precedes the OrderResult payload so Read can tell it from null.
                FfiConverterTypeOrderResult.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional SettlementData through FfiConverterTypeSettlementData.
    /// </summary>
    class FfiConverterOptionalTypeSettlementData: FfiConverterRustBuffer<SettlementData?> {
        public static FfiConverterOptionalTypeSettlementData INSTANCE = new FfiConverterOptionalTypeSettlementData();

        public override SettlementData? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // Reads the SettlementData payload only after a nonzero tag.
            return FfiConverterTypeSettlementData.INSTANCE.Read(stream);
        }

        public override int AllocationSize(SettlementData? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeSettlementData.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(SettlementData? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeSettlementData.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional SymbolQuote through FfiConverterTypeSymbolQuote.
    /// </summary>
    class FfiConverterOptionalTypeSymbolQuote: FfiConverterRustBuffer<SymbolQuote?> {
        public static FfiConverterOptionalTypeSymbolQuote INSTANCE = new FfiConverterOptionalTypeSymbolQuote();

        public override SymbolQuote? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeSymbolQuote.INSTANCE.Read(stream);
        }

        public override int AllocationSize(SymbolQuote? value) {
            if (value == null) {
                return 1;
            } else {
                // One byte for the tag on top of the SymbolQuote converter's size.
                return 1 + FfiConverterTypeSymbolQuote.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(SymbolQuote? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeSymbolQuote.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional TpslOrder, with FfiConverterTypeTPSLOrder handling the payload.
    /// </summary>
    class FfiConverterOptionalTypeTPSLOrder: FfiConverterRustBuffer<TpslOrder?> {
        public static FfiConverterOptionalTypeTPSLOrder INSTANCE = new FfiConverterOptionalTypeTPSLOrder();

        public override TpslOrder? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeTPSLOrder.INSTANCE.Read(stream);
        }

        public override int AllocationSize(TpslOrder? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeTPSLOrder.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(TpslOrder? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The TpslOrder encoding follows tag 1 directly.
                FfiConverterTypeTPSLOrder.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional TpslWrapper, with FfiConverterTypeTPSLWrapper handling the payload.
    /// </summary>
    class FfiConverterOptionalTypeTPSLWrapper: FfiConverterRustBuffer<TpslWrapper?> {
        public static FfiConverterOptionalTypeTPSLWrapper INSTANCE = new FfiConverterOptionalTypeTPSLWrapper();

        public override TpslWrapper? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeTPSLWrapper.INSTANCE.Read(stream);
        }

        public override int AllocationSize(TpslWrapper? value) {
            if (value == null) {
                return 1;
            } else {
                // Null costs 1 byte; a wrapper costs 1 plus its converter's size.
                return 1 + FfiConverterTypeTPSLWrapper.INSTANCE.AllocationSize(value);
            }
        }

        public override void Write(TpslWrapper? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeTPSLWrapper.INSTANCE.Write(value, stream);
            }
        }
    }



    /// <summary>
    /// Optional BsAction. Unlike the record wrappers above, the value is cast to BsAction before it
    /// reaches the inner converter, which takes the non-nullable type.
    /// </summary>
    class FfiConverterOptionalTypeBSAction: FfiConverterRustBuffer<BsAction?> {
        public static FfiConverterOptionalTypeBSAction INSTANCE = new FfiConverterOptionalTypeBSAction();

        public override BsAction? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // A nonzero tag hands the following bytes to FfiConverterTypeBSAction, which turns
            // them back into a BsAction.
            return FfiConverterTypeBSAction.INSTANCE.Read(stream);
        }

        public override int AllocationSize(BsAction? value) {
            if (value == null) {
                return 1;
            } else {
                // The cast runs only on the non-null branch, so the inner converter never sees a
                // missing value.
                return 1 + FfiConverterTypeBSAction.INSTANCE.AllocationSize((BsAction)value);
            }
        }

        public override void Write(BsAction? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // Tag 1 then the BsAction encoding; null writes only the 0 byte.
                FfiConverterTypeBSAction.INSTANCE.Write((BsAction)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional CallPut, cast to CallPut before delegating to FfiConverterTypeCallPut.
    /// </summary>
    class FfiConverterOptionalTypeCallPut: FfiConverterRustBuffer<CallPut?> {
        public static FfiConverterOptionalTypeCallPut INSTANCE = new FfiConverterOptionalTypeCallPut();

        public override CallPut? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeCallPut.INSTANCE.Read(stream);
        }

        public override int AllocationSize(CallPut? value) {
            if (value == null) {
                return 1;
            } else {
                // The size is 1 plus the CallPut converter's size, or 1 alone for null.
                return 1 + FfiConverterTypeCallPut.INSTANCE.AllocationSize((CallPut)value);
            }
        }

        public override void Write(CallPut? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The payload is written only after tag 1, matching the tag check in Read.
                FfiConverterTypeCallPut.INSTANCE.Write((CallPut)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional ConditionStatus, cast before delegating to FfiConverterTypeConditionStatus.
    /// </summary>
    class FfiConverterOptionalTypeConditionStatus: FfiConverterRustBuffer<ConditionStatus?> {
        public static FfiConverterOptionalTypeConditionStatus INSTANCE = new FfiConverterOptionalTypeConditionStatus();

        public override ConditionStatus? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // A 0 tag returns null with only one byte consumed; otherwise the status is read from
            // the bytes that follow.
            return FfiConverterTypeConditionStatus.INSTANCE.Read(stream);
        }

        public override int AllocationSize(ConditionStatus? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeConditionStatus.INSTANCE.AllocationSize((ConditionStatus)value);
            }
        }

        public override void Write(ConditionStatus? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // The cast to ConditionStatus is reached only after the null check, so it always
                // has a value.
                FfiConverterTypeConditionStatus.INSTANCE.Write((ConditionStatus)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptConditionMarketType, delegating to FfiConverterTypeFutOptConditionMarketType
    /// after a cast.
    /// </summary>
    class FfiConverterOptionalTypeFutOptConditionMarketType: FfiConverterRustBuffer<FutOptConditionMarketType?> {
        public static FfiConverterOptionalTypeFutOptConditionMarketType INSTANCE = new FfiConverterOptionalTypeFutOptConditionMarketType();

        public override FutOptConditionMarketType? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeFutOptConditionMarketType.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptConditionMarketType? value) {
            if (value == null) {
                return 1;
            } else {
                // One tag byte plus the inner size for a present market type.
                return 1 + FfiConverterTypeFutOptConditionMarketType.INSTANCE.AllocationSize((FutOptConditionMarketType)value);
            }
        }

        public override void Write(FutOptConditionMarketType? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeFutOptConditionMarketType.INSTANCE.Write((FutOptConditionMarketType)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptMarketType through FfiConverterTypeFutOptMarketType.
    /// </summary>
    class FfiConverterOptionalTypeFutOptMarketType: FfiConverterRustBuffer<FutOptMarketType?> {
        public static FfiConverterOptionalTypeFutOptMarketType INSTANCE = new FfiConverterOptionalTypeFutOptMarketType();

        public override FutOptMarketType? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // Any tag other than 0 leads to a FutOptMarketType read.
            return FfiConverterTypeFutOptMarketType.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptMarketType? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeFutOptMarketType.INSTANCE.AllocationSize((FutOptMarketType)value);
            }
        }

        public override void Write(FutOptMarketType? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // Tag 1 goes out first so that Read's check finds a present value.
                FfiConverterTypeFutOptMarketType.INSTANCE.Write((FutOptMarketType)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptOrderType through FfiConverterTypeFutOptOrderType.
    /// </summary>
    class FfiConverterOptionalTypeFutOptOrderType: FfiConverterRustBuffer<FutOptOrderType?> {
        public static FfiConverterOptionalTypeFutOptOrderType INSTANCE = new FfiConverterOptionalTypeFutOptOrderType();

        public override FutOptOrderType? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeFutOptOrderType.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptOrderType? value) {
            if (value == null) {
                return 1;
            } else {
                // Null is 1 byte; a present order type adds the inner converter's size to that
                // byte.
                return 1 + FfiConverterTypeFutOptOrderType.INSTANCE.AllocationSize((FutOptOrderType)value);
            }
        }

        public override void Write(FutOptOrderType? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeFutOptOrderType.INSTANCE.Write((FutOptOrderType)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional FutOptPriceType through FfiConverterTypeFutOptPriceType.
    /// </summary>
    class FfiConverterOptionalTypeFutOptPriceType: FfiConverterRustBuffer<FutOptPriceType?> {
        public static FfiConverterOptionalTypeFutOptPriceType INSTANCE = new FfiConverterOptionalTypeFutOptPriceType();

        public override FutOptPriceType? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeFutOptPriceType.INSTANCE.Read(stream);
        }

        public override int AllocationSize(FutOptPriceType? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeFutOptPriceType.INSTANCE.AllocationSize((FutOptPriceType)value);
            }
        }

        public override void Write(FutOptPriceType? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeFutOptPriceType.INSTANCE.Write((FutOptPriceType)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional HistoryStatus through FfiConverterTypeHistoryStatus.
    /// </summary>
    class FfiConverterOptionalTypeHistoryStatus: FfiConverterRustBuffer<HistoryStatus?> {
        public static FfiConverterOptionalTypeHistoryStatus INSTANCE = new FfiConverterOptionalTypeHistoryStatus();

        public override HistoryStatus? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // Reads the HistoryStatus only when the tag is nonzero.
            return FfiConverterTypeHistoryStatus.INSTANCE.Read(stream);
        }

        public override int AllocationSize(HistoryStatus? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeHistoryStatus.INSTANCE.AllocationSize((HistoryStatus)value);
            }
        }

        public override void Write(HistoryStatus? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeHistoryStatus.INSTANCE.Write((HistoryStatus)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional MarketType through FfiConverterTypeMarketType.
    /// </summary>
    class FfiConverterOptionalTypeMarketType: FfiConverterRustBuffer<MarketType?> {
        public static FfiConverterOptionalTypeMarketType INSTANCE = new FfiConverterOptionalTypeMarketType();

        public override MarketType? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            return FfiConverterTypeMarketType.INSTANCE.Read(stream);
        }

        public override int AllocationSize(MarketType? value) {
            if (value == null) {
                return 1;
            } else {
                // The size is the tag byte plus the MarketType converter's size; null stops at the
                // tag.
                return 1 + FfiConverterTypeMarketType.INSTANCE.AllocationSize((MarketType)value);
            }
        }

        public override void Write(MarketType? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                FfiConverterTypeMarketType.INSTANCE.Write((MarketType)value, stream);
            }
        }
    }



    /// <summary>
    /// Optional OrderType, the last wrapper here, with the same 0/1 tag in front of
    /// FfiConverterTypeOrderType's encoding.
    /// </summary>
    class FfiConverterOptionalTypeOrderType: FfiConverterRustBuffer<OrderType?> {
        public static FfiConverterOptionalTypeOrderType INSTANCE = new FfiConverterOptionalTypeOrderType();

        public override OrderType? Read(BigEndianStream stream) {
            if (stream.ReadByte() == 0) {
                return null;
            }
            // A nonzero tag hands the rest of the value to the OrderType converter.
            return FfiConverterTypeOrderType.INSTANCE.Read(stream);
        }

        public override int AllocationSize(OrderType? value) {
            if (value == null) {
                return 1;
            } else {
                return 1 + FfiConverterTypeOrderType.INSTANCE.AllocationSize((OrderType)value);
            }
        }

        public override void Write(OrderType? value, BigEndianStream stream) {
            if (value == null) {
                stream.WriteByte(0);
            } else {
                stream.WriteByte(1);
                // Tag 1 and then the OrderType payload; Read depends on this order to tell a
                // present value from null.
                FfiConverterTypeOrderType.INSTANCE.Write((OrderType)value, stream);
            }
        }
    }


}
