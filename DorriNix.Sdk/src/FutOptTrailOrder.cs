/*
 * Holds the settings of a futures or options trailing order as an immutable value, and converts it
 * to and from a big-endian byte stream. FutOptTrailOrder keeps ten readonly fields that are set by
 * the constructor or init accessors, or copied by the protected copy constructor. Equality,
 * hashing, printing and deconstruction all walk those same ten fields in declaration order.
 * FfiConverterTypeFutOptTrailOrder reads, sizes and writes the fields through one converter per
 * field type. The stream carries no field names or tags, so its Read, AllocationSize and Write
 * must keep an identical field order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DorriNix.Sdk {
    /// <summary>
    /// Value-equality record: two instances are equal only when their runtime types match and all
    /// ten fields match. It is therefore safe to use as a dictionary key, since no field can change
    /// after construction or object initialization.
    /// </summary>
    public record FutOptTrailOrder: IEquatable<FutOptTrailOrder>{
        private readonly String _symbol;
        private readonly String _price;
        private readonly Direction _direction;
        private readonly Int32 _tickNum;
        private readonly BsAction _buySell;
        private readonly Int64 _lot;
        private readonly FutOptConditionPriceType _priceType;
        private readonly Int32 _diff;
        private readonly TimeInForce _timeInForce;
        private readonly FutOptConditionOrderType _orderType;

        /// <summary>
        /// Stores arguments as given, with no validation. Null strings, a zero or negative lot, or
        /// any tickNum and diff are accepted, and any checks are left to whatever consumes the
        /// order.
        /// </summary>
        public FutOptTrailOrder(String symbol, String price, Direction direction, Int32 tickNum, BsAction buySell, Int64 lot, FutOptConditionPriceType priceType, Int32 diff, TimeInForce timeInForce, FutOptConditionOrderType orderType) {
                    _symbol = symbol;
                    _price = price;
                    _direction = direction;
                    _tickNum = tickNum;
                    _buySell = buySell;
                    _lot = lot;
                    _priceType = priceType;
                    _diff = diff;
                    _timeInForce = timeInForce;
                    _orderType = orderType;
        }

        /// <summary>
        /// Compared in Equals and mixed into GetHashCode, so an instance of a derived record type
        /// never equals a plain FutOptTrailOrder even with identical fields.
        /// </summary>
        protected virtual Type EqualityContract => typeof(FutOptTrailOrder);
        /// <summary>
        /// Init accessors write straight to the readonly fields, so values can only be set in an
        /// object initializer or during construction.
        /// </summary>
        public String symbol { get => _symbol; init => _symbol = value; }
        public String price { get => _price; init => _price = value; }
        public Direction direction { get => _direction; init => _direction = value; }
        public Int32 tickNum { get => _tickNum; init => _tickNum = value; }
        public BsAction buySell { get => _buySell; init => _buySell = value; }
        public Int64 lot { get => _lot; init => _lot = value; }
        public FutOptConditionPriceType priceType { get => _priceType; init => _priceType = value; }
        public Int32 diff { get => _diff; init => _diff = value; }
        public TimeInForce timeInForce { get => _timeInForce; init => _timeInForce = value; }
        public FutOptConditionOrderType orderType { get => _orderType; init => _orderType = value; }

        /// <summary>
        /// Produces "FutOptTrailOrder { symbol = TXF, price = 100, ... }". PrintMembers always
        /// returns true, so a space always precedes the closing brace.
        /// </summary>
        public override String ToString() {
            StringBuilder b = new StringBuilder();
            b.Append("FutOptTrailOrder");
            b.Append(" { ");
            if (this.PrintMembers(b)) { 
                b.Append(' ');
            }
            b.Append('}');
            return b.ToString();
        }

        protected virtual Boolean PrintMembers(StringBuilder builder) {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted
            // instead of letting deep recursive printing crash the process.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("symbol = ");
            // The Object cast selects Append(object), which appends nothing for null, so a null
            // symbol prints as "symbol = , price = ...".
            builder.Append((Object)(this.symbol));
            builder.Append(", price = ");
            builder.Append((Object)(this.price));
            builder.Append(", direction = ");
            // Enum values print by member name, or as the number when the value matches no named
            // member.
            builder.Append(this.direction.ToString());
            builder.Append(", tickNum = ");
            builder.Append(this.tickNum.ToString());
            builder.Append(", buySell = ");
            builder.Append(this.buySell.ToString());
            builder.Append(", lot = ");
            builder.Append(this.lot.ToString());
            builder.Append(", priceType = ");
            builder.Append(this.priceType.ToString());
            builder.Append(", diff = ");
            builder.Append(this.diff.ToString());
            builder.Append(", timeInForce = ");
            builder.Append(this.timeInForce.ToString());
            builder.Append(", orderType = ");
            builder.Append(this.orderType.ToString());
            return true;
        }

        /// <summary>
        /// Folds each field hash into the running total by multiplying by -1521134295 and adding,
        /// starting from the type hash. In the default unchecked context the products wrap around
        /// on overflow rather than throwing. It uses the same fields as Equals, so equal orders
        /// always hash equally.
        /// </summary>
        public override Int32 GetHashCode() {
            return (((((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<String>.Default.GetHashCode(_symbol)) * -1521134295 + EqualityComparer<String>.Default.GetHashCode(_price)) * -1521134295 + EqualityComparer<Direction>.Default.GetHashCode(_direction)) * -1521134295 + EqualityComparer<Int32>.Default.GetHashCode(_tickNum)) * -1521134295 + EqualityComparer<BsAction>.Default.GetHashCode(_buySell)) * -1521134295 + EqualityComparer<Int64>.Default.GetHashCode(_lot)) * -1521134295 + EqualityComparer<FutOptConditionPriceType>.Default.GetHashCode(_priceType)) * -1521134295 + EqualityComparer<Int32>.Default.GetHashCode(_diff)) * -1521134295 + EqualityComparer<TimeInForce>.Default.GetHashCode(_timeInForce)) * -1521134295 + EqualityComparer<FutOptConditionOrderType>.Default.GetHashCode(_orderType);
        }

        public virtual Boolean Equals(FutOptTrailOrder? other) {
            // Checks in this order: same reference, then non-null other, then same
            // EqualityContract, then each field. String fields compare ordinally, so prices "10.5"
            // and "10.50" make two orders unequal.
            return ((Object)this == (Object)other) || (((Object)other != null) && this.EqualityContract == other.EqualityContract && EqualityComparer<String>.Default.Equals(this._symbol, other._symbol) && EqualityComparer<String>.Default.Equals(this._price, other._price) && EqualityComparer<Direction>.Default.Equals(this._direction, other._direction) && EqualityComparer<Int32>.Default.Equals(this._tickNum, other._tickNum) && EqualityComparer<BsAction>.Default.Equals(this._buySell, other._buySell) && EqualityComparer<Int64>.Default.Equals(this._lot, other._lot) && EqualityComparer<FutOptConditionPriceType>.Default.Equals(this._priceType, other._priceType) && EqualityComparer<Int32>.Default.Equals(this._diff, other._diff) && EqualityComparer<TimeInForce>.Default.Equals(this._timeInForce, other._timeInForce) && EqualityComparer<FutOptConditionOrderType>.Default.Equals(this._orderType, other._orderType));
        }

        /// <summary>
        /// Protected, so only this type and derived types can copy. It duplicates all ten fields,
        /// and because the strings are immutable the copy shares them safely.
        /// </summary>
        protected FutOptTrailOrder(FutOptTrailOrder original) {
            _symbol = original._symbol;
            _price = original._price;
            _direction = original._direction;
            _tickNum = original._tickNum;
            _buySell = original._buySell;
            _lot = original._lot;
            _priceType = original._priceType;
            _diff = original._diff;
            _timeInForce = original._timeInForce;
            _orderType = original._orderType;
        }

        /// <summary>
        /// Outputs follow constructor parameter order, enabling positional deconstruction such as
        /// var (symbol, price, direction, ...) = order.
        /// </summary>
        public void Deconstruct(out String symbol, out String price, out Direction direction, out Int32 tickNum, out BsAction buySell, out Int64 lot, out FutOptConditionPriceType priceType, out Int32 diff, out TimeInForce timeInForce, out FutOptConditionOrderType orderType) {
            symbol = this.symbol;
            price = this.price;
            direction = this.direction;
            tickNum = this.tickNum;
            buySell = this.buySell;
            lot = this.lot;
            priceType = this.priceType;
            diff = this.diff;
            timeInForce = this.timeInForce;
            orderType = this.orderType;
        }
    }

    /// <summary>
    /// Serializes orders by delegating each field to its type's converter; nothing here validates
    /// field values.
    /// </summary>
    class FfiConverterTypeFutOptTrailOrder: FfiConverterRustBuffer<FutOptTrailOrder> {
        /// <summary>
        /// Shared instance used wherever this record is converted; the converter holds no per-call
        /// state.
        /// </summary>
        public static FfiConverterTypeFutOptTrailOrder INSTANCE = new FfiConverterTypeFutOptTrailOrder();

        public override FutOptTrailOrder Read(BigEndianStream stream) {
            // C# evaluates arguments left to right, so the stream is consumed in
            // constructor-parameter order. This must match Write exactly, or the following fields
            // decode from the wrong bytes.
            return new FutOptTrailOrder(
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterTypeDirection.INSTANCE.Read(stream),
                FfiConverterInt32.INSTANCE.Read(stream),
                FfiConverterTypeBSAction.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterTypeFutOptConditionPriceType.INSTANCE.Read(stream),
                FfiConverterInt32.INSTANCE.Read(stream),
                FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
                FfiConverterTypeFutOptConditionOrderType.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Total byte count is the sum of every field's size, so it must cover exactly the fields
        /// that Write emits.
        /// </summary>
        public override int AllocationSize(FutOptTrailOrder value) {
            return (
                FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
                FfiConverterString.INSTANCE.AllocationSize(value.price) +
                FfiConverterTypeDirection.INSTANCE.AllocationSize(value.direction) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.tickNum) +
                FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.lot) +
                FfiConverterTypeFutOptConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
                FfiConverterInt32.INSTANCE.AllocationSize(value.diff) +
                FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
                FfiConverterTypeFutOptConditionOrderType.INSTANCE.AllocationSize(value.orderType)
            );
        }

        /// <summary>
        /// Order matches Read and AllocationSize. Inserting or reordering a field requires the same
        /// change in all three methods.
        /// </summary>
        public override void Write(FutOptTrailOrder value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.price, stream);
            FfiConverterTypeDirection.INSTANCE.Write(value.direction, stream);
            FfiConverterInt32.INSTANCE.Write(value.tickNum, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterInt64.INSTANCE.Write(value.lot, stream);
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterInt32.INSTANCE.Write(value.diff, stream);
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Write(value.orderType, stream);
        }
    }
}
