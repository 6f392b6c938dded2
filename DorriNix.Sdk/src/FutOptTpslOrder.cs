/*
 * Converts three records to and from a sequential byte stream: a futures/options order result, a
 * single take-profit or stop-loss order, and a wrapper that holds up to two such orders plus their
 * settings. Each converter class has one static instance and three methods, Read, AllocationSize
 * and Write, that walk the same fields in the same order and hand each field to a per-type
 * converter. Write passes no field names to those converters, so each field is identified only by
 * its position in the sequence. The wrapper converter reaches the order converter through optional
 * converters, so one encoded wrapper can contain zero, one or two encoded orders.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace DorriNix.Sdk {
    /// <summary>
    /// Encodes FutOptOrderResult as a fixed sequence of 39 fields. Adding, removing or reordering a
    /// field means changing Read, AllocationSize and Write together, at the same position in each.
    /// </summary>
    class FfiConverterTypeFutOptOrderResult: FfiConverterRustBuffer<FutOptOrderResult> {
        /// <summary>
        /// Shared instance used in place of constructing new converters; the class declares no
        /// fields, so calls through it share no state.
        /// </summary>
        public static FfiConverterTypeFutOptOrderResult INSTANCE = new FfiConverterTypeFutOptOrderResult();

        
        /// <summary>
        /// The fields are read as constructor arguments, and C# evaluates arguments left to right,
        /// so the stream is consumed in exactly this order. The order must match both the record's
        /// parameter order and Write's order. One field read out of place shifts every later read
        /// onto the wrong bytes.
        /// </summary>
        public override FutOptOrderResult Read(BigEndianStream stream) {
            return new FutOptOrderResult(
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterTypeFutOptMarketType.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
                FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
                FfiConverterOptionalTypeBSAction.INSTANCE.Read(stream),
                FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Read(stream),
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterOptionalTypeTimeInForce.INSTANCE.Read(stream),
                FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterOptionalDouble.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeFutOptOrderDetail.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds up the encoded size of each field, using the same converter that Write uses for it.
        /// The total equals what Write emits only while every term here pairs with its Write line;
        /// for example, sizing lot with the Int32 converter while Write used Int64 would make the
        /// count differ from the bytes written.
        /// </summary>
        public override int AllocationSize(FutOptOrderResult value) {
            return FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.functionType)
                  + FfiConverterString.INSTANCE.AllocationSize(value.date)
                  + FfiConverterString.INSTANCE.AllocationSize(value.seqNo)
                  + FfiConverterString.INSTANCE.AllocationSize(value.branchNo)
                  + FfiConverterString.INSTANCE.AllocationSize(value.account)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.orderNo)
                  + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.assetType)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.market)
                  + FfiConverterTypeFutOptMarketType.INSTANCE.AllocationSize(value.marketType)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.symbol)
                  + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.unit)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.currency)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.expiryDate)
                  + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePrice)
                  + FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPut)
                  + FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySell)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.symbolLeg2)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.expiryDateLeg2)
                  + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePriceLeg2)
                  + FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPutLeg2)
                  + FfiConverterOptionalTypeBSAction.INSTANCE.AllocationSize(value.buySellLeg2)
                  + FfiConverterOptionalTypeFutOptPriceType.INSTANCE.AllocationSize(value.priceType)
                  + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.price)
                  + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.afterPrice)
                  + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.lot)
                  + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.afterLot)
                  + FfiConverterOptionalTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce)
                  + FfiConverterOptionalTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType)
                  + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status)
                  + FfiConverterBoolean.INSTANCE.AllocationSize(value.isPreOrder)
                  + FfiConverterOptionalTypeFutOptPriceType.INSTANCE.AllocationSize(value.afterPriceType)
                  + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.filledLot)
                  + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.filledMoney)
                  + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.beforeLot)
                  + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.beforePrice)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.userDef)
                  + FfiConverterString.INSTANCE.AllocationSize(value.lastTime)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.errorMessage)
                  + FfiConverterOptionalSequenceTypeFutOptOrderDetail.INSTANCE.AllocationSize(value.details);
        }

        /// <summary>
        /// Writes the 39 fields in Read's order. Seven of them (date, seqNo, branchNo, account,
        /// marketType, isPreOrder, lastTime) go through non-optional converters and need a value.
        /// The other 32 go through optional converters that take a nullable value.
        /// </summary>
        public override void Write(FutOptOrderResult value, BigEndianStream stream) {
            FfiConverterOptionalInt32.INSTANCE.Write(value.functionType, stream);
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.seqNo, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.assetType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.market, stream);
            FfiConverterTypeFutOptMarketType.INSTANCE.Write(value.marketType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.symbol, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.unit, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.expiryDate, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.symbolLeg2, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.expiryDateLeg2, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePriceLeg2, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPutLeg2, stream);
            FfiConverterOptionalTypeBSAction.INSTANCE.Write(value.buySellLeg2, stream);
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.afterPrice, stream);
            // lot is the only field here encoded with the Int64 converter. Its Read and
            // AllocationSize entries use the same converter, so the three stay in step.
            FfiConverterOptionalInt64.INSTANCE.Write(value.lot, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.afterLot, stream);
            FfiConverterOptionalTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
            FfiConverterBoolean.INSTANCE.Write(value.isPreOrder, stream);
            FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Write(value.afterPriceType, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.filledLot, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.filledMoney, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.beforeLot, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.beforePrice, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.userDef, stream);
            FfiConverterString.INSTANCE.Write(value.lastTime, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.errorMessage, stream);
            // details comes last and goes through an optional sequence converter, so a null list
            // and a list of detail records both fit in this final position.
            FfiConverterOptionalSequenceTypeFutOptOrderDetail.INSTANCE.Write(value.details, stream);
        }
    }

    /// <summary>
    /// One take-profit or stop-loss order. Its positional parameter order fixes the constructor
    /// call in FfiConverterTypeFutOptTPSLOrder.Read, so parameters cannot be reordered without
    /// reordering that converter too. targetPrice is a required string, while price and trigger may
    /// be null.
    /// </summary>
    public record FutOptTpslOrder(
        // 條件單有效期
        TimeInForce timeInForce,
        // 條件單委託價類型
        FutOptConditionPriceType priceType,
        // 條件單委託單類型
        FutOptConditionOrderType orderType,
        // 觸價內部執行策略，市價時不需指定
        string targetPrice,
        // 條件單委託價，依priceType需要填委託價
        string? price,
        // 多條件觸發（非必填，trigger = null代表是一般條件單，trigger = 某特定類型代表是多條件單）
        TriggerContent? trigger
    );

    /// <summary>
    /// Encodes FutOptTpslOrder as six fields. The first three use non-optional type converters and
    /// targetPrice uses the plain string converter, so those four always need a value. price and
    /// trigger use optional converters.
    /// </summary>
    class FfiConverterTypeFutOptTPSLOrder: FfiConverterRustBuffer<FutOptTpslOrder> {
        public static FfiConverterTypeFutOptTPSLOrder INSTANCE = new FfiConverterTypeFutOptTPSLOrder();

        
        /// <summary>
        /// Reads timeInForce, priceType, orderType, targetPrice, price and trigger in that order.
        /// These are also the record's parameter order and the order Write uses, so the positional
        /// constructor receives each value in its own slot.
        /// </summary>
        public override FutOptTpslOrder Read(BigEndianStream stream) {
            return new FutOptTpslOrder(
                FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
                FfiConverterTypeFutOptConditionPriceType.INSTANCE.Read(stream),
                FfiConverterTypeFutOptConditionOrderType.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalTypeTriggerContent.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Sums the six field sizes. For example, for an order with price and trigger both null,
        /// the last two terms are the optional converters' sizes for null, and the first four are
        /// the sizes of the values actually present.
        /// </summary>
        public override int AllocationSize(FutOptTpslOrder value) {
            return FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce)
                  + FfiConverterTypeFutOptConditionPriceType.INSTANCE.AllocationSize(value.priceType)
                  + FfiConverterTypeFutOptConditionOrderType.INSTANCE.AllocationSize(value.orderType)
                  + FfiConverterString.INSTANCE.AllocationSize(value.targetPrice)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.price)
                  + FfiConverterOptionalTypeTriggerContent.INSTANCE.AllocationSize(value.trigger);
        }

        /// <summary>
        /// Must emit exactly the sequence Read consumes. Writing trigger before price, for
        /// instance, would make Read hand trigger's bytes to the optional string converter.
        /// </summary>
        public override void Write(FutOptTpslOrder value, BigEndianStream stream) {
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterString.INSTANCE.Write(value.targetPrice, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.price, stream);
            FfiConverterOptionalTypeTriggerContent.INSTANCE.Write(value.trigger, stream);
        }
    }

    /// <summary>
    /// Pairs a take-profit order and a stop-loss order under one stop setting. Because tp and sl
    /// are both nullable, a wrapper can carry either order, both, or neither, and endDate and
    /// intraday may also be left null.
    /// </summary>
    public record FutOptTpslWrapper(
        // 條件單停損停利（有效期）
        StopSign stopSign,
        // 停利相關，為了一般條件單而存在
        FutOptTpslOrder? tp,
        // 停損相關，為了一般條件單而存在
        FutOptTpslOrder? sl,
        // 條件單結束日，stopSign = StopSign.FullDayTrading才需設定此參數
        string? endDate,
        // 是否為當日沖銷
        bool? intraday
    );

    /// <summary>
    /// Encodes FutOptTpslWrapper as five fields. tp and sl are nested through the optional order
    /// converter, so each present order is encoded with FfiConverterTypeFutOptTPSLOrder's six-field
    /// layout.
    /// </summary>
    class FfiConverterTypeFutOptTPSLWrapper: FfiConverterRustBuffer<FutOptTpslWrapper> {
        public static FfiConverterTypeFutOptTPSLWrapper INSTANCE = new FfiConverterTypeFutOptTPSLWrapper();

        
        /// <summary>
        /// stopSign is read first, then tp, then sl. Both orders use the same converter, so their
        /// position is the only thing that tells them apart. Swapping the two lines in only one of
        /// Read and Write would decode a take-profit as a stop-loss.
        /// </summary>
        public override FutOptTpslWrapper Read(BigEndianStream stream) {
            return new FutOptTpslWrapper(
                FfiConverterTypeStopSign.INSTANCE.Read(stream),
                FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Read(stream),
                FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterOptionalBoolean.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// For example, a wrapper with tp set, sl null and intraday null adds the stopSign size,
        /// the optional size for tp's encoded order, the optional converter's size for a null sl,
        /// and the sizes for endDate and for a null intraday.
        /// </summary>
        public override int AllocationSize(FutOptTpslWrapper value) {
            return FfiConverterTypeStopSign.INSTANCE.AllocationSize(value.stopSign)
                  + FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.AllocationSize(value.tp)
                  + FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.AllocationSize(value.sl)
                  + FfiConverterOptionalString.INSTANCE.AllocationSize(value.endDate)
                  + FfiConverterOptionalBoolean.INSTANCE.AllocationSize(value.intraday);
        }

        /// <summary>
        /// Keeps Read's order: stopSign, tp, sl, endDate, intraday. intraday is a nullable bool, so
        /// it goes through the optional boolean converter and not the plain boolean one used for
        /// isPreOrder.
        /// </summary>
        public override void Write(FutOptTpslWrapper value, BigEndianStream stream) {
            FfiConverterTypeStopSign.INSTANCE.Write(value.stopSign, stream);
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Write(value.tp, stream);
            FfiConverterOptionalTypeFutOptTPSLOrder.INSTANCE.Write(value.sl, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.endDate, stream);
            FfiConverterOptionalBoolean.INSTANCE.Write(value.intraday, stream);
        }
    }
}
