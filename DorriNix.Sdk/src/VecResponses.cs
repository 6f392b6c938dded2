/*
 * Defines six immutable response records and byte-stream converters for five of them. Each record
 * holds a success flag, a list payload of one item type and a message. Each record supplies its
 * own equality, hashing, text form, copying and positional deconstruction over those three fields.
 * Each converter rebuilds a record in Read by taking the flag, the list and the message from the
 * stream in that order, writes them back in the same order in Write, and reports their combined
 * byte count in AllocationSize. Read and Write must keep one field order, or later fields are
 * decoded from the wrong bytes.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace DorriNix.Sdk {
    /// <summary>
    /// Response carrying a list of FutOptFilledData items. Equality is by value over the three
    /// fields, except that the list is compared by reference, as Equals below shows.
    /// </summary>
    public record VecFutOptFilledResponse: IEquatable<VecFutOptFilledResponse> {
        /// <summary>
        /// Backing fields are readonly, so only the constructors and the init accessors can assign
        /// them; after construction they never change.
        /// </summary>
        readonly bool _isSuccess;
        readonly List<FutOptFilledData> _data;
        readonly string _message;
        
        /// <summary>
        /// Assigns through the init accessors and does no validation, so a null list or message is
        /// stored as given despite the non-nullable annotations, which the runtime does not check.
        /// </summary>
        public VecFutOptFilledResponse(bool isSuccess, List<FutOptFilledData> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }
        
        /// <summary>
        /// Equals requires both sides to report the same contract, so an instance of a derived
        /// record never equals a base instance even when all three fields match.
        /// </summary>
        protected virtual Type EqualityContract {
            get {
                return typeof(VecFutOptFilledResponse);
            }
        }
        
        
        
        /// <summary>
        /// Init-only: it can be set in a constructor, an object initializer or a with expression,
        /// and never afterwards.
        /// </summary>
        public bool isSuccess {
            get => this._isSuccess;
            init {
                
                _isSuccess = value;
            }
        }
        
        
        /// <summary>
        /// Only the reference is fixed; the list itself stays mutable. Adding items changes what
        /// every holder of this record sees, but not its equality or hash, which use the reference.
        /// </summary>
        public List<FutOptFilledData> data {
            get => this._data;
            init {
                
                _data = value;
            }
        }
        
        
        public string message {
            get => this._message;
            init {
                
                _message = value;
            }
        }
        
        
        
        /// <summary>
        /// Produces text such as "VecFutOptFilledResponse { isSuccess = True, data = ..., message =
        /// ok }"; the space before the closing brace is added only because PrintMembers returns
        /// true.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("VecFutOptFilledResponse");
            s.Append(" { ");
            if (PrintMembers(s)) {
                s.Append(" ");
            }
            s.Append('}');
            return s.ToString();
        }

        /// <summary>
        /// StringBuilder.Append(object) uses the list's ToString, which prints its type name rather
        /// than its items; a null list or message appends nothing, giving "data = , message = ".
        /// </summary>
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing while nested values print themselves.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append((this.isSuccess).ToString());
            builder.Append(", data = ");
            builder.Append(this.data);
            builder.Append(", message = ");
            builder.Append(this.message);
            return true;
        }
        
        /// <summary>
        /// Folds four hashes as ((hC*k + hS)*k + hD)*k + hM with k = -1521134295, where hC is the
        /// contract type's hash. For isSuccess false and null data and message, every term after hC
        /// is 0, because false and null hash to 0. The result is then hC*k*k*k after integer
        /// wraparound.
        /// </summary>
        public override int GetHashCode() {
                return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<List<FutOptFilledData>>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.message)));
        }

        /// <summary>
        /// Checks reference identity first, then null, then contract, then each field.
        /// List&lt;T&gt; does not override Equals, so two responses holding separate lists with
        /// identical items are unequal; they compare equal only when they share one list instance.
        /// </summary>
        public virtual bool Equals(VecFutOptFilledResponse? other) {
            return ((object)this == (object?)other) || ((object?)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<List<FutOptFilledData>>.Default.Equals(this.data, other.data) && EqualityComparer<string>.Default.Equals(this.message, other.message));
        }

        /// <summary>
        /// Copy constructor used by with expressions. The copy is shallow: the new record shares
        /// the same list instance, so mutating the list through either record affects both.
        /// </summary>
        protected VecFutOptFilledResponse(VecFutOptFilledResponse original)
        {
            this.isSuccess = original.isSuccess;
            this.data = original.data;
            this.message = original.message;
        }

        /// <summary>
        /// Enables var (ok, items, msg) = response; the out values are the stored references, not
        /// copies.
        /// </summary>
        public void Deconstruct(out bool isSuccess, out List<FutOptFilledData> data, out string message) {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }
    /// <summary>
    /// Serializes VecFutOptFilledResponse as a flag, then the item list, then the message.
    /// </summary>
    class FfiConverterTypeVecFutOptFilledResponse: FfiConverterRustBuffer<VecFutOptFilledResponse> {
        /// <summary>
        /// Single shared instance; it holds no state of its own, so one object serves every call.
        /// </summary>
        public static FfiConverterTypeVecFutOptFilledResponse INSTANCE = new FfiConverterTypeVecFutOptFilledResponse();

        /// <summary>
        /// C# evaluates arguments left to right, which guarantees the stream is consumed in
        /// constructor order: flag, then list, then message.
        /// </summary>
        public override VecFutOptFilledResponse Read(BigEndianStream stream) {
            return new VecFutOptFilledResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeFutOptFilledData.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds the three per-field sizes; each part must match exactly what Write emits for the
        /// same value, or the reported size and the written bytes disagree.
        /// </summary>
        public override int AllocationSize(VecFutOptFilledResponse value) {
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeFutOptFilledData.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        /// <summary>
        /// Writes the fields in the same order Read consumes them; reordering these three calls
        /// without changing Read would make Read assign bytes to the wrong fields.
        /// </summary>
        public override void Write(VecFutOptFilledResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);                FfiConverterOptionalSequenceTypeFutOptFilledData.INSTANCE.Write(value.data, stream);                FfiConverterOptionalString.INSTANCE.Write(value.message, stream);        }
    }
    /// <summary>
    /// Response carrying a list of HybridPosition items. It follows the same field, equality and
    /// copy rules as VecFutOptFilledResponse above.
    /// </summary>
    public record VecFutOptHybridPositionResponse: IEquatable<VecFutOptHybridPositionResponse> {
        readonly bool _isSuccess;
        readonly List<HybridPosition> _data;
        readonly string _message;
        
        /// <summary>
        /// Stores arguments unchecked; passing null for data yields a record whose data getter
        /// returns null.
        /// </summary>
        public VecFutOptHybridPositionResponse(bool isSuccess, List<HybridPosition> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }
        
        /// <summary>
        /// Equals compares this typeof value, so only exact VecFutOptHybridPositionResponse
        /// instances can match one another.
        /// </summary>
        protected virtual Type EqualityContract {
            get {
                return typeof(VecFutOptHybridPositionResponse);
            }
        }
        
        
        
        public bool isSuccess {
            get => this._isSuccess;
            init {
                
                _isSuccess = value;
            }
        }
        
        
        /// <summary>
        /// The list reference is fixed after init, but its contents can still be changed by any
        /// holder.
        /// </summary>
        public List<HybridPosition> data {
            get => this._data;
            init {
                
                _data = value;
            }
        }
        
        
        public string message {
            get => this._message;
            init {
                
                _message = value;
            }
        }
        
        
        
        /// <summary>
        /// For (false, null, null) this returns "VecFutOptHybridPositionResponse { isSuccess =
        /// False, data = , message =  }".
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("VecFutOptHybridPositionResponse");
            s.Append(" { ");
            if (PrintMembers(s)) {
                s.Append(" ");
            }
            s.Append('}');
            return s.ToString();
        }

        /// <summary>
        /// Prints isSuccess through bool.ToString, which yields "True" or "False".
        /// </summary>
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append((this.isSuccess).ToString());
            builder.Append(", data = ");
            builder.Append(this.data);
            builder.Append(", message = ");
            builder.Append(this.message);
            return true;
        }
        
        /// <summary>
        /// Hash uses the list's reference identity, so two records with different list instances
        /// usually hash differently even when the items are equal.
        /// </summary>
        public override int GetHashCode() {
                return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<List<HybridPosition>>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.message)));
        }

        /// <summary>
        /// Field comparison short-circuits: a differing isSuccess returns false without checking
        /// data or message.
        /// </summary>
        public virtual bool Equals(VecFutOptHybridPositionResponse? other) {
            return ((object)this == (object?)other) || ((object?)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<List<HybridPosition>>.Default.Equals(this.data, other.data) && EqualityComparer<string>.Default.Equals(this.message, other.message));
        }

        /// <summary>
        /// Shallow copy for with expressions; the list instance is shared with the original.
        /// </summary>
        protected VecFutOptHybridPositionResponse(VecFutOptHybridPositionResponse original)
        {
            this.isSuccess = original.isSuccess;
            this.data = original.data;
            this.message = original.message;
        }

        public void Deconstruct(out bool isSuccess, out List<HybridPosition> data, out string message) {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }
    /// <summary>
    /// Converter pairing VecFutOptHybridPositionResponse with the HybridPosition sequence converter
    /// for its data field.
    /// </summary>
    class FfiConverterTypeVecFutOptHybridPositionResponse: FfiConverterRustBuffer<VecFutOptHybridPositionResponse> {
        public static FfiConverterTypeVecFutOptHybridPositionResponse INSTANCE = new FfiConverterTypeVecFutOptHybridPositionResponse();

        /// <summary>
        /// Argument order fixes the read order: flag, positions, message.
        /// </summary>
        public override VecFutOptHybridPositionResponse Read(BigEndianStream stream) {
            return new VecFutOptHybridPositionResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeHybridPosition.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Total byte count is the flag size plus the encoded list size plus the encoded message
        /// size.
        /// </summary>
        public override int AllocationSize(VecFutOptHybridPositionResponse value) {
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeHybridPosition.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        /// <summary>
        /// Field order here must stay flag, list, message to mirror Read.
        /// </summary>
        public override void Write(VecFutOptHybridPositionResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);                FfiConverterOptionalSequenceTypeHybridPosition.INSTANCE.Write(value.data, stream);                FfiConverterOptionalString.INSTANCE.Write(value.message, stream);        }
    }
    /// <summary>
    /// Response carrying a list of FutOptOrderResult items, with the same three-field layout and
    /// rules as the records above.
    /// </summary>
    public record VecFutOptOrderResponse: IEquatable<VecFutOptOrderResponse> {
        readonly bool _isSuccess;
        readonly List<FutOptOrderResult> _data;
        readonly string _message;
        
        /// <summary>
        /// No checks are made; any list, including an empty one, is stored as the same reference
        /// the caller passed.
        /// </summary>
        public VecFutOptOrderResponse(bool isSuccess, List<FutOptOrderResult> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }
        
        /// <summary>
        /// A derived record overriding this contract would never compare equal to a plain
        /// VecFutOptOrderResponse.
        /// </summary>
        protected virtual Type EqualityContract {
            get {
                return typeof(VecFutOptOrderResponse);
            }
        }
        
        
        
        public bool isSuccess {
            get => this._isSuccess;
            init {
                
                _isSuccess = value;
            }
        }
        
        
        /// <summary>
        /// Because only the reference is readonly, callers can still add or remove results in the
        /// returned list.
        /// </summary>
        public List<FutOptOrderResult> data {
            get => this._data;
            init {
                
                _data = value;
            }
        }
        
        
        public string message {
            get => this._message;
            init {
                
                _message = value;
            }
        }
        
        
        
        /// <summary>
        /// Example: new VecFutOptOrderResponse(true, list, "ok").ToString() gives
        /// "VecFutOptOrderResponse { isSuccess = True, data =
        /// System.Collections.Generic.List`1[...], message = ok }", with the list's type name in
        /// place of the dots.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("VecFutOptOrderResponse");
            s.Append(" { ");
            if (PrintMembers(s)) {
                s.Append(" ");
            }
            s.Append('}');
            return s.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append((this.isSuccess).ToString());
            builder.Append(", data = ");
            builder.Append(this.data);
            builder.Append(", message = ");
            builder.Append(this.message);
            return true;
        }
        
        /// <summary>
        /// With isSuccess true, bool hashes to 1, so that step adds 1 rather than 0 before
        /// multiplying by k again.
        /// </summary>
        public override int GetHashCode() {
                return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<List<FutOptOrderResult>>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.message)));
        }

        /// <summary>
        /// Returns true immediately when both references point to the same object, skipping all
        /// field comparisons.
        /// </summary>
        public virtual bool Equals(VecFutOptOrderResponse? other) {
            return ((object)this == (object?)other) || ((object?)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<List<FutOptOrderResult>>.Default.Equals(this.data, other.data) && EqualityComparer<string>.Default.Equals(this.message, other.message));
        }

        /// <summary>
        /// Shallow copy; the copy and the original share one result list.
        /// </summary>
        protected VecFutOptOrderResponse(VecFutOptOrderResponse original)
        {
            this.isSuccess = original.isSuccess;
            this.data = original.data;
            this.message = original.message;
        }

        public void Deconstruct(out bool isSuccess, out List<FutOptOrderResult> data, out string message) {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }
    /// <summary>
    /// Converter pairing VecFutOptOrderResponse with the FutOptOrderResult sequence converter.
    /// </summary>
    class FfiConverterTypeVecFutOptOrderResponse: FfiConverterRustBuffer<VecFutOptOrderResponse> {
        public static FfiConverterTypeVecFutOptOrderResponse INSTANCE = new FfiConverterTypeVecFutOptOrderResponse();

        /// <summary>
        /// Reads the flag first, then the result list, then the message, by left-to-right argument
        /// evaluation.
        /// </summary>
        public override VecFutOptOrderResponse Read(BigEndianStream stream) {
            return new VecFutOptOrderResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeFutOptOrderResult.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Size is the exact sum of the three field encodings that Write produces.
        /// </summary>
        public override int AllocationSize(VecFutOptOrderResponse value) {
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeFutOptOrderResult.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        /// <summary>
        /// Emits flag, list and message in Read's order.
        /// </summary>
        public override void Write(VecFutOptOrderResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);                FfiConverterOptionalSequenceTypeFutOptOrderResult.INSTANCE.Write(value.data, stream);                FfiConverterOptionalString.INSTANCE.Write(value.message, stream);        }
    }
    /// <summary>
    /// Response carrying a list of Position items; same layout and rules as the other records.
    /// </summary>
    public record VecFutOptPositionResponse: IEquatable<VecFutOptPositionResponse> {
        readonly bool _isSuccess;
        readonly List<Position> _data;
        readonly string _message;
        
        /// <summary>
        /// Stores the given references unchecked, so null data and an empty list are both kept as
        /// passed.
        /// </summary>
        public VecFutOptPositionResponse(bool isSuccess, List<Position> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }
        
        /// <summary>
        /// Exact-type contract checked in Equals before any field is compared.
        /// </summary>
        protected virtual Type EqualityContract {
            get {
                return typeof(VecFutOptPositionResponse);
            }
        }
        
        
        
        public bool isSuccess {
            get => this._isSuccess;
            init {
                
                _isSuccess = value;
            }
        }
        
        
        /// <summary>
        /// The list can be mutated in place even though the property is init-only.
        /// </summary>
        public List<Position> data {
            get => this._data;
            init {
                
                _data = value;
            }
        }
        
        
        public string message {
            get => this._message;
            init {
                
                _message = value;
            }
        }
        
        
        
        /// <summary>
        /// The list prints as its type name, so this text never shows individual positions.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("VecFutOptPositionResponse");
            s.Append(" { ");
            if (PrintMembers(s)) {
                s.Append(" ");
            }
            s.Append('}');
            return s.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append((this.isSuccess).ToString());
            builder.Append(", data = ");
            builder.Append(this.data);
            builder.Append(", message = ");
            builder.Append(this.message);
            return true;
        }
        
        /// <summary>
        /// Folds contract, flag, list and message hashes with the same multiplier as the other
        /// records, in that fixed order.
        /// </summary>
        public override int GetHashCode() {
                return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<List<Position>>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.message)));
        }

        /// <summary>
        /// Equal only when the flag matches, the list is the same instance and the message strings
        /// are equal by ordinal value.
        /// </summary>
        public virtual bool Equals(VecFutOptPositionResponse? other) {
            return ((object)this == (object?)other) || ((object?)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<List<Position>>.Default.Equals(this.data, other.data) && EqualityComparer<string>.Default.Equals(this.message, other.message));
        }

        /// <summary>
        /// Shallow copy; both records refer to the same position list afterwards.
        /// </summary>
        protected VecFutOptPositionResponse(VecFutOptPositionResponse original)
        {
            this.isSuccess = original.isSuccess;
            this.data = original.data;
            this.message = original.message;
        }

        public void Deconstruct(out bool isSuccess, out List<Position> data, out string message) {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }
    /// <summary>
    /// Converter pairing VecFutOptPositionResponse with the Position sequence converter.
    /// </summary>
    class FfiConverterTypeVecFutOptPositionResponse: FfiConverterRustBuffer<VecFutOptPositionResponse> {
        public static FfiConverterTypeVecFutOptPositionResponse INSTANCE = new FfiConverterTypeVecFutOptPositionResponse();

        /// <summary>
        /// Stream order is flag, positions, message, fixed by argument order.
        /// </summary>
        public override VecFutOptPositionResponse Read(BigEndianStream stream) {
            return new VecFutOptPositionResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypePosition.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds per-field sizes in the same order and with the same converters as Write.
        /// </summary>
        public override int AllocationSize(VecFutOptPositionResponse value) {
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypePosition.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        /// <summary>
        /// Writes in Read's order; a mismatch would shift every later field.
        /// </summary>
        public override void Write(VecFutOptPositionResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);                FfiConverterOptionalSequenceTypePosition.INSTANCE.Write(value.data, stream);                FfiConverterOptionalString.INSTANCE.Write(value.message, stream);        }
    }
    /// <summary>
    /// Response carrying a list of OrderResult items, with the same three-field layout and rules.
    /// </summary>
    public record VecOrderResponse: IEquatable<VecOrderResponse> {
        readonly bool _isSuccess;
        readonly List<OrderResult> _data;
        readonly string _message;
        
        /// <summary>
        /// Assigns the arguments as given, without copying the list.
        /// </summary>
        public VecOrderResponse(bool isSuccess, List<OrderResult> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }
        
        /// <summary>
        /// Only an exact VecOrderResponse contract can satisfy Equals.
        /// </summary>
        protected virtual Type EqualityContract {
            get {
                return typeof(VecOrderResponse);
            }
        }
        
        
        
        public bool isSuccess {
            get => this._isSuccess;
            init {
                
                _isSuccess = value;
            }
        }
        
        
        /// <summary>
        /// Init-only reference to a mutable list; edits to it affect every record sharing it.
        /// </summary>
        public List<OrderResult> data {
            get => this._data;
            init {
                
                _data = value;
            }
        }
        
        
        public string message {
            get => this._message;
            init {
                
                _message = value;
            }
        }
        
        
        
        /// <summary>
        /// Example: (true, null, "ok") prints "VecOrderResponse { isSuccess = True, data = ,
        /// message = ok }".
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("VecOrderResponse");
            s.Append(" { ");
            if (PrintMembers(s)) {
                s.Append(" ");
            }
            s.Append('}');
            return s.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append((this.isSuccess).ToString());
            builder.Append(", data = ");
            builder.Append(this.data);
            builder.Append(", message = ");
            builder.Append(this.message);
            return true;
        }
        
        /// <summary>
        /// A null message contributes 0 as the final term of the fold.
        /// </summary>
        public override int GetHashCode() {
                return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<List<OrderResult>>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.message)));
        }

        /// <summary>
        /// Two records whose messages are both null compare equal on that field, since the default
        /// string comparer treats two nulls as equal.
        /// </summary>
        public virtual bool Equals(VecOrderResponse? other) {
            return ((object)this == (object?)other) || ((object?)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<List<OrderResult>>.Default.Equals(this.data, other.data) && EqualityComparer<string>.Default.Equals(this.message, other.message));
        }

        /// <summary>
        /// Shallow copy used by with; the OrderResult list is shared.
        /// </summary>
        protected VecOrderResponse(VecOrderResponse original)
        {
            this.isSuccess = original.isSuccess;
            this.data = original.data;
            this.message = original.message;
        }

        public void Deconstruct(out bool isSuccess, out List<OrderResult> data, out string message) {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }
    /// <summary>
    /// Converter pairing VecOrderResponse with the OrderResult sequence converter.
    /// </summary>
    class FfiConverterTypeVecOrderResponse: FfiConverterRustBuffer<VecOrderResponse> {
        public static FfiConverterTypeVecOrderResponse INSTANCE = new FfiConverterTypeVecOrderResponse();

        /// <summary>
        /// Consumes flag, results and message in that order.
        /// </summary>
        public override VecOrderResponse Read(BigEndianStream stream) {
            return new VecOrderResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalSequenceTypeOrderResult.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Reported size equals the bytes Write emits for this value.
        /// </summary>
        public override int AllocationSize(VecOrderResponse value) {
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalSequenceTypeOrderResult.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        /// <summary>
        /// Field order matches Read: flag, list, message.
        /// </summary>
        public override void Write(VecOrderResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);                FfiConverterOptionalSequenceTypeOrderResult.INSTANCE.Write(value.data, stream);                FfiConverterOptionalString.INSTANCE.Write(value.message, stream);        }
    }
    /// <summary>
    /// Response carrying a list of Recover items, with the same fields and equality, hash, text,
    /// copy and deconstruction rules as the records above.
    /// </summary>
    public record VecRecoverResponse: IEquatable<VecRecoverResponse> {
        readonly bool _isSuccess;
        readonly List<Recover> _data;
        readonly string _message;
        
        /// <summary>
        /// Stores the flag, the list reference and the message without validation.
        /// </summary>
        public VecRecoverResponse(bool isSuccess, List<Recover> data, string message) {
            this.isSuccess = isSuccess;
            this.data = data;
            this.message = message;
        }
        
        /// <summary>
        /// Exact-type contract; a derived record never equals a base VecRecoverResponse.
        /// </summary>
        protected virtual Type EqualityContract {
            get {
                return typeof(VecRecoverResponse);
            }
        }
        
        
        
        public bool isSuccess {
            get => this._isSuccess;
            init {
                
                _isSuccess = value;
            }
        }
        
        
        /// <summary>
        /// The list stays mutable through this getter even though the reference cannot be replaced.
        /// </summary>
        public List<Recover> data {
            get => this._data;
            init {
                
                _data = value;
            }
        }
        
        
        public string message {
            get => this._message;
            init {
                
                _message = value;
            }
        }
        
        
        
        /// <summary>
        /// Prints the flag as True or False; the list appears as its type name and a null message
        /// as nothing.
        /// </summary>
        public override string ToString() {
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            s.Append("VecRecoverResponse");
            s.Append(" { ");
            if (PrintMembers(s)) {
                s.Append(" ");
            }
            s.Append('}');
            return s.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append((this.isSuccess).ToString());
            builder.Append(", data = ");
            builder.Append(this.data);
            builder.Append(", message = ");
            builder.Append(this.message);
            return true;
        }
        
        /// <summary>
        /// Same four-term fold with k = -1521134295; the list term depends on the list's identity,
        /// not its items.
        /// </summary>
        public override int GetHashCode() {
                return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<List<Recover>>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.message)));
        }

        /// <summary>
        /// Separate lists with equal Recover items make two records unequal; only a shared list
        /// instance satisfies the data check.
        /// </summary>
        public virtual bool Equals(VecRecoverResponse? other) {
            return ((object)this == (object?)other) || ((object?)other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<List<Recover>>.Default.Equals(this.data, other.data) && EqualityComparer<string>.Default.Equals(this.message, other.message));
        }

        /// <summary>
        /// Shallow copy; the original and the copy share the Recover list.
        /// </summary>
        protected VecRecoverResponse(VecRecoverResponse original)
        {
            this.isSuccess = original.isSuccess;
            this.data = original.data;
            this.message = original.message;
        }

        /// <summary>
        /// Returns the stored references, so changes through the returned list affect this record.
        /// </summary>
        public void Deconstruct(out bool isSuccess, out List<Recover> data, out string message) {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }
}
