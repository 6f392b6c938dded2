/*
 * Defines four immutable records for margin-account queries and, for each, a converter that writes
 * it to or reads it from a BigEndianStream. Two of the records are response envelopes holding a
 * success flag, an optional payload and an optional message; the other two are a maintenance
 * summary and a per-stock margin and short-sell quota. Each record keeps its values in private
 * readonly fields, and its init properties, value equality, hashing, printing, copying and
 * deconstruction are all written by hand over those fields. Each converter's Read, Write and
 * AllocationSize visit the fields in one fixed order and hand each field to the shared INSTANCE of
 * a per-type converter, so that order is the wire layout.
 */
namespace DorriNix.Sdk {
    /// <summary>
    /// Response envelope for a maintenance query. isSuccess tells the caller whether to read data
    /// or message, but the constructor accepts any combination and stores it as given.
    /// </summary>
    public record MaintenanceResponse : System.IEquatable<MaintenanceResponse>
    {
        /// <summary>
        /// Backing field shared by the constructor, the init accessor, Equals, GetHashCode and the
        /// copy constructor. Being readonly, it can change only during construction or an object
        /// initializer.
        /// </summary>
        private readonly bool _isSuccess;
        private readonly MaintenanceData _data;
        private readonly string _message;

        /// <summary>
        /// Stores its arguments with no checks, so a success with null data, or a failure with a
        /// null message, is accepted unchanged.
        /// </summary>
        public MaintenanceResponse(bool isSuccess, MaintenanceData data, string message)
        {
            this._isSuccess = isSuccess;
            this._data = data;
            this._message = message;
        }
    
        /// <summary>
        /// Indicates whether the query was successful
        /// </summary>
        public bool isSuccess { get => _isSuccess; init => _isSuccess = value; }
    
        /// <summary>
        /// Maintenance data (only returned when isSuccess = true)
        /// </summary>
        public MaintenanceData data { get => _data; init => _data = value; }
    
        /// <summary>
        /// Error message (only returned when isSuccess = false)
        /// </summary>
        public string message { get => _message; init => _message = value; }

        /// <summary>
        /// Equals checks this, so an instance of a derived record, which overrides it with its own
        /// type, never equals a plain MaintenanceResponse holding the same fields. It also seeds
        /// GetHashCode.
        /// </summary>
        protected virtual System.Type EqualityContract
        {
            get => typeof(MaintenanceResponse);
        }

        /// <summary>
        /// Builds text such as "MaintenanceResponse { isSuccess = True, data = ..., message = ...
        /// }". The space before the closing brace is added only when PrintMembers returns true,
        /// which it always does here.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("MaintenanceResponse");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');
            return builder.ToString();
        }

        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // because appending data runs the nested payload's own ToString.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append(isSuccess.ToString());
            builder.Append(", data = ");
            // Append(object) writes data's ToString text. A null data appends nothing, which
            // leaves "data = ," in the output.
            builder.Append(data);
            builder.Append(", message = ");
            // A null message also appends nothing, so a success response ends with "message = "
            // followed by the closing brace.
            builder.Append(message);
            return true;
        }

        public override int GetHashCode()
        {
            // Folds the hashes in declaration order. Starting from h, the hash of the contract
            // type, each step computes h * -1521134295 + fieldHash. The default comparer gives 0
            // for a null data or message instead of throwing.
            return (((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(_isSuccess)) * -1521134295 + System.Collections.Generic.EqualityComparer<MaintenanceData>.Default.GetHashCode(_data)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_message));
        }

        public virtual bool Equals(MaintenanceResponse other)
        {
            // Returns true at once for the same reference, and false for null or a different
            // EqualityContract. Otherwise it compares the fields in order, stopping at the first
            // mismatch. data is compared by its own Equals, so two envelopes holding separately
            // built but equal payloads are equal.
            return (object)this == other || ((object)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_isSuccess, other._isSuccess) && System.Collections.Generic.EqualityComparer<MaintenanceData>.Default.Equals(_data, other._data) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_message, other._message));
        }

        /// <summary>
        /// Used by with-expressions. It copies references, so the copy and the original share the
        /// same data object and message string.
        /// </summary>
        protected MaintenanceResponse(MaintenanceResponse original)
        {
            _isSuccess = original._isSuccess;
            _data = original._data;
            _message = original._message;
        }

        /// <summary>
        /// Enables var (ok, data, message) = response; each out value is read through its property,
        /// which returns the backing field.
        /// </summary>
        public void Deconstruct(out bool isSuccess, out MaintenanceData data, out string message)
        {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }

    /// <summary>
    /// Encodes MaintenanceResponse as three fields in a row: a boolean, an optional payload, then
    /// an optional string.
    /// </summary>
    class FfiConverterTypeMaintenanceResponse : FfiConverterRustBuffer<MaintenanceResponse> {
        /// <summary>
        /// Shared instance used wherever this type is encoded; the class declares no instance
        /// fields of its own.
        /// </summary>
        public static FfiConverterTypeMaintenanceResponse INSTANCE = new FfiConverterTypeMaintenanceResponse();

        override public MaintenanceResponse Read(BigEndianStream stream) {
            // C# evaluates arguments left to right, so the three reads take bytes from the stream
            // in the order Write emits them: flag, data, message.
            return new MaintenanceResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalTypeMaintenanceData.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        /// <summary>
        /// Adds up the size of each field as reported by the same converter that Write uses for it,
        /// so the total matches what Write produces for this value.
        /// </summary>
        override public int AllocationSize(MaintenanceResponse value) {
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalTypeMaintenanceData.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        /// <summary>
        /// These three calls are the wire layout. Reordering one without the matching change in
        /// Read and AllocationSize would shift every later field.
        /// </summary>
        override public void Write(MaintenanceResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeMaintenanceData.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
    }    
    /// <summary>
    /// Margin-account maintenance summary. The three non-nullable amounts and the ratio are always
    /// present, while shortsellMargin and collateral may be null.
    /// </summary>
    public record MaintenanceSummary : System.IEquatable<MaintenanceSummary>
    {
        /// <summary>
        /// The three non-nullable amounts are 64-bit integers. Only maintenanceRatio is a double.
        /// </summary>
        private readonly long _marginValue;
        private readonly long _shortsellValue;
        /// <summary>
        /// Null stays distinct from zero in Equals, GetHashCode and serialization, where this field
        /// goes through the optional Int64 converter.
        /// </summary>
        private readonly long? _shortsellMargin;
        private readonly long? _collateral;
        private readonly long _marginLoanAmt;
        private readonly double _maintenanceRatio;

        /// <summary>
        /// Stores the values as given. Nothing here checks signs, or ties maintenanceRatio to the
        /// amounts, so a NaN or negative ratio is kept as is.
        /// </summary>
        public MaintenanceSummary(long marginValue, long shortsellValue, long? shortsellMargin, long? collateral, long marginLoanAmt, double maintenanceRatio)
        {
            this._marginValue = marginValue;
            this._shortsellValue = shortsellValue;
            this._shortsellMargin = shortsellMargin;
            this._collateral = collateral;
            this._marginLoanAmt = marginLoanAmt;
            this._maintenanceRatio = maintenanceRatio;
        }
    
        /// <summary>
        /// Margin balance value (融資餘額)
        /// </summary>
        public long marginValue { get => _marginValue; init => _marginValue = value; }
    
        /// <summary>
        /// Short sell balance value (融券餘額)
        /// </summary>
        public long shortsellValue { get => _shortsellValue; init => _shortsellValue = value; }
    
        /// <summary>
        /// Short sell margin (融券保證金)
        /// </summary>
        public long? shortsellMargin { get => _shortsellMargin; init => _shortsellMargin = value; }
    
        /// <summary>
        /// Collateral value (擔保品價值)
        /// </summary>
        public long? collateral { get => _collateral; init => _collateral = value; }
    
        /// <summary>
        /// Margin loan amount (融資金額)
        /// </summary>
        public long marginLoanAmt { get => _marginLoanAmt; init => _marginLoanAmt = value; }
    
        /// <summary>
        /// Maintenance ratio (維持率)
        /// </summary>
        public double maintenanceRatio { get => _maintenanceRatio; init => _maintenanceRatio = value; }

        /// <summary>
        /// Makes equality fail between this record and any derived record type, even when every
        /// field matches.
        /// </summary>
        protected virtual System.Type EqualityContract
        {
            get => typeof(MaintenanceSummary);
        }

        /// <summary>
        /// Produces "MaintenanceSummary { marginValue = ..., ..., maintenanceRatio = ... }" with
        /// the same closing-space rule as the other records.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("MaintenanceSummary");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');
            return builder.ToString();
        }

        /// <summary>
        /// A null long? prints as empty text, so a missing collateral shows as "collateral = ,".
        /// The ratio uses double.ToString with the current culture, so its decimal separator can
        /// differ between machines.
        /// </summary>
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("marginValue = ");
            builder.Append(marginValue.ToString());
            builder.Append(", shortsellValue = ");
            builder.Append(shortsellValue.ToString());
            builder.Append(", shortsellMargin = ");
            builder.Append(shortsellMargin.ToString());
            builder.Append(", collateral = ");
            builder.Append(collateral.ToString());
            builder.Append(", marginLoanAmt = ");
            builder.Append(marginLoanAmt.ToString());
            builder.Append(", maintenanceRatio = ");
            builder.Append(maintenanceRatio.ToString());
            return true;
        }

        public override int GetHashCode()
        {
            // Six fold steps follow the type seed in declaration order. Swapping marginValue and
            // shortsellValue between two instances usually changes the hash, because each value
            // gets a different power of the multiplier.
            return ((((((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<long>.Default.GetHashCode(_marginValue)) * -1521134295 + System.Collections.Generic.EqualityComparer<long>.Default.GetHashCode(_shortsellValue)) * -1521134295 + System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(_shortsellMargin)) * -1521134295 + System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(_collateral)) * -1521134295 + System.Collections.Generic.EqualityComparer<long>.Default.GetHashCode(_marginLoanAmt)) * -1521134295 + System.Collections.Generic.EqualityComparer<double>.Default.GetHashCode(_maintenanceRatio));
        }

        public virtual bool Equals(MaintenanceSummary other)
        {
            // The double comparer uses double.Equals, which treats NaN as equal to NaN. So two
            // summaries whose ratios are both NaN compare equal here, even though NaN == NaN is
            // false.
            return (object)this == other || ((object)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<long>.Default.Equals(_marginValue, other._marginValue) && System.Collections.Generic.EqualityComparer<long>.Default.Equals(_shortsellValue, other._shortsellValue) && System.Collections.Generic.EqualityComparer<long?>.Default.Equals(_shortsellMargin, other._shortsellMargin) && System.Collections.Generic.EqualityComparer<long?>.Default.Equals(_collateral, other._collateral) && System.Collections.Generic.EqualityComparer<long>.Default.Equals(_marginLoanAmt, other._marginLoanAmt) && System.Collections.Generic.EqualityComparer<double>.Default.Equals(_maintenanceRatio, other._maintenanceRatio));
        }

        /// <summary>
        /// Every field is a value type or a nullable value, so a with-expression copy shares
        /// nothing with its source.
        /// </summary>
        protected MaintenanceSummary(MaintenanceSummary original)
        {
            _marginValue = original._marginValue;
            _shortsellValue = original._shortsellValue;
            _shortsellMargin = original._shortsellMargin;
            _collateral = original._collateral;
            _marginLoanAmt = original._marginLoanAmt;
            _maintenanceRatio = original._maintenanceRatio;
        }

        /// <summary>
        /// Yields all six values in constructor order, for example var (margin, shortsell,
        /// ssMargin, coll, loan, ratio) = summary.
        /// </summary>
        public void Deconstruct(out long marginValue, out long shortsellValue, out long? shortsellMargin, out long? collateral, out long marginLoanAmt, out double maintenanceRatio)
        {
            marginValue = this.marginValue;
            shortsellValue = this.shortsellValue;
            shortsellMargin = this.shortsellMargin;
            collateral = this.collateral;
            marginLoanAmt = this.marginLoanAmt;
            maintenanceRatio = this.maintenanceRatio;
        }
    }

    /// <summary>
    /// Encodes MaintenanceSummary as six fields: marginValue, shortsellValue, two optional Int64
    /// values (shortsellMargin and collateral), marginLoanAmt, then maintenanceRatio as a double.
    /// </summary>
    class FfiConverterTypeMaintenanceSummary : FfiConverterRustBuffer<MaintenanceSummary> {
        public static FfiConverterTypeMaintenanceSummary INSTANCE = new FfiConverterTypeMaintenanceSummary();

        override public MaintenanceSummary Read(BigEndianStream stream) {
            // Reads run left to right in constructor order. Only the third and fourth reads may
            // yield null, matching the optional converters used for those fields in Write.
            return new MaintenanceSummary(
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterInt64.INSTANCE.Read(stream),
                FfiConverterDouble.INSTANCE.Read(stream)
            );
        }

        override public int AllocationSize(MaintenanceSummary value) {
            // The sum uses the same converter for each field as Write, so a null shortsellMargin
            // or collateral is sized by the optional converter's rule for an absent value.
            return (
                FfiConverterInt64.INSTANCE.AllocationSize(value.marginValue) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.shortsellValue) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellMargin) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.collateral) +
                FfiConverterInt64.INSTANCE.AllocationSize(value.marginLoanAmt) +
                FfiConverterDouble.INSTANCE.AllocationSize(value.maintenanceRatio)
            );
        }

        override public void Write(MaintenanceSummary value, BigEndianStream stream) {
            // Write order must stay identical to Read's argument order and AllocationSize's terms,
            // or later fields would be decoded from the wrong bytes.
            FfiConverterInt64.INSTANCE.Write(value.marginValue, stream);
            FfiConverterInt64.INSTANCE.Write(value.shortsellValue, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellMargin, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.collateral, stream);
            FfiConverterInt64.INSTANCE.Write(value.marginLoanAmt, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceRatio, stream);
        }
    }    
    /// <summary>
    /// Margin and short-sell quota for one stock on one date. Every numeric field is nullable, so a
    /// missing figure stays distinct from zero.
    /// </summary>
    public record MarginShortQuota : System.IEquatable<MarginShortQuota>
    {
        /// <summary>
        /// stockNo and date are kept exactly as the strings given. Nothing parses or checks the
        /// date's format.
        /// </summary>
        private readonly string _stockNo;
        private readonly string _date;
        private readonly long? _shortsellOrigQuota;
        private readonly long? _shortsellTradableQuota;
        private readonly long? _marginOrigQuota;
        private readonly long? _marginTradableQuota;
        /// <summary>
        /// The percentage fields are int? while the quota amounts are long?.
        /// </summary>
        private readonly int? _marginRatio;
        private readonly int? _shortRatio;

        /// <summary>
        /// Stores all eight values with no checks. A tradable quota larger than its original quota,
        /// for example, is accepted.
        /// </summary>
        public MarginShortQuota(string stockNo, string date, long? shortsellOrigQuota, long? shortsellTradableQuota, long? marginOrigQuota, long? marginTradableQuota, int? marginRatio, int? shortRatio)
        {
            this._stockNo = stockNo;
            this._date = date;
            this._shortsellOrigQuota = shortsellOrigQuota;
            this._shortsellTradableQuota = shortsellTradableQuota;
            this._marginOrigQuota = marginOrigQuota;
            this._marginTradableQuota = marginTradableQuota;
            this._marginRatio = marginRatio;
            this._shortRatio = shortRatio;
        }
    
        /// <summary>
        /// 股票代號
        /// </summary>
        public string stockNo { get => _stockNo; init => _stockNo = value; }
    
        /// <summary>
        /// 日期
        /// </summary>
        public string date { get => _date; init => _date = value; }
    
        /// <summary>
        /// 融券原始額度
        /// </summary>
        public long? shortsellOrigQuota { get => _shortsellOrigQuota; init => _shortsellOrigQuota = value; }
    
        /// <summary>
        /// 融券可借券餘額
        /// </summary>
        public long? shortsellTradableQuota { get => _shortsellTradableQuota; init => _shortsellTradableQuota = value; }
    
        /// <summary>
        /// 融資原始額度
        /// </summary>
        public long? marginOrigQuota { get => _marginOrigQuota; init => _marginOrigQuota = value; }
    
        /// <summary>
        /// 融資可借餘額
        /// </summary>
        public long? marginTradableQuota { get => _marginTradableQuota; init => _marginTradableQuota = value; }
    
        /// <summary>
        /// 融資成數(%)
        /// </summary>
        public int? marginRatio { get => _marginRatio; init => _marginRatio = value; }
    
        /// <summary>
        /// 融券成數(%)
        /// </summary>
        public int? shortRatio { get => _shortRatio; init => _shortRatio = value; }

        protected virtual System.Type EqualityContract
        {
            get => typeof(MarginShortQuota);
        }

        /// <summary>
        /// Produces "MarginShortQuota { stockNo = ..., date = ..., ... }". Null strings or null
        /// numbers show as empty text after their "=".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("MarginShortQuota");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');
            return builder.ToString();
        }

        /// <summary>
        /// The string fields are appended directly, and the nullable numbers go through ToString,
        /// which yields empty text for null.
        /// </summary>
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            // Guards the stack as in the other records before any text is appended.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("stockNo = ");
            builder.Append(stockNo);
            builder.Append(", date = ");
            builder.Append(date);
            builder.Append(", shortsellOrigQuota = ");
            builder.Append(shortsellOrigQuota.ToString());
            builder.Append(", shortsellTradableQuota = ");
            builder.Append(shortsellTradableQuota.ToString());
            builder.Append(", marginOrigQuota = ");
            builder.Append(marginOrigQuota.ToString());
            builder.Append(", marginTradableQuota = ");
            builder.Append(marginTradableQuota.ToString());
            builder.Append(", marginRatio = ");
            builder.Append(marginRatio.ToString());
            builder.Append(", shortRatio = ");
            builder.Append(shortRatio.ToString());
            return true;
        }

        public override int GetHashCode()
        {
            // Eight fold steps, each h * -1521134295 + fieldHash. A null string or a null number
            // gives a field hash of 0.
            return ((((((((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_stockNo)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_date)) * -1521134295 + System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(_shortsellOrigQuota)) * -1521134295 + System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(_shortsellTradableQuota)) * -1521134295 + System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(_marginOrigQuota)) * -1521134295 + System.Collections.Generic.EqualityComparer<long?>.Default.GetHashCode(_marginTradableQuota)) * -1521134295 + System.Collections.Generic.EqualityComparer<int?>.Default.GetHashCode(_marginRatio)) * -1521134295 + System.Collections.Generic.EqualityComparer<int?>.Default.GetHashCode(_shortRatio));
        }

        public virtual bool Equals(MarginShortQuota other)
        {
            // The strings use the default string comparer, which is ordinal and case-sensitive, so
            // "2330" and " 2330" are different quotas. A null quota and a zero quota also differ.
            return (object)this == other || ((object)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_stockNo, other._stockNo) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_date, other._date) && System.Collections.Generic.EqualityComparer<long?>.Default.Equals(_shortsellOrigQuota, other._shortsellOrigQuota) && System.Collections.Generic.EqualityComparer<long?>.Default.Equals(_shortsellTradableQuota, other._shortsellTradableQuota) && System.Collections.Generic.EqualityComparer<long?>.Default.Equals(_marginOrigQuota, other._marginOrigQuota) && System.Collections.Generic.EqualityComparer<long?>.Default.Equals(_marginTradableQuota, other._marginTradableQuota) && System.Collections.Generic.EqualityComparer<int?>.Default.Equals(_marginRatio, other._marginRatio) && System.Collections.Generic.EqualityComparer<int?>.Default.Equals(_shortRatio, other._shortRatio));
        }

        /// <summary>
        /// Copies field values. The two strings become references shared with the original.
        /// </summary>
        protected MarginShortQuota(MarginShortQuota original)
        {
            _stockNo = original._stockNo;
            _date = original._date;
            _shortsellOrigQuota = original._shortsellOrigQuota;
            _shortsellTradableQuota = original._shortsellTradableQuota;
            _marginOrigQuota = original._marginOrigQuota;
            _marginTradableQuota = original._marginTradableQuota;
            _marginRatio = original._marginRatio;
            _shortRatio = original._shortRatio;
        }

        /// <summary>
        /// Returns all eight values in constructor order for positional deconstruction.
        /// </summary>
        public void Deconstruct(out string stockNo, out string date, out long? shortsellOrigQuota, out long? shortsellTradableQuota, out long? marginOrigQuota, out long? marginTradableQuota, out int? marginRatio, out int? shortRatio)
        {
            stockNo = this.stockNo;
            date = this.date;
            shortsellOrigQuota = this.shortsellOrigQuota;
            shortsellTradableQuota = this.shortsellTradableQuota;
            marginOrigQuota = this.marginOrigQuota;
            marginTradableQuota = this.marginTradableQuota;
            marginRatio = this.marginRatio;
            shortRatio = this.shortRatio;
        }
    }

    /// <summary>
    /// Encodes MarginShortQuota as eight fields. stockNo uses the optional string converter and
    /// date the plain one; Read, AllocationSize and Write all keep that same pairing, and changing
    /// only one would desynchronise the stream.
    /// </summary>
    class FfiConverterTypeMarginShortQuota : FfiConverterRustBuffer<MarginShortQuota> {
        /// <summary>
        /// Shared instance used whenever a MarginShortQuota is encoded.
        /// </summary>
        public static FfiConverterTypeMarginShortQuota INSTANCE = new FfiConverterTypeMarginShortQuota();

        override public MarginShortQuota Read(BigEndianStream stream) {
            // Order on the stream: stockNo, date, four optional Int64 quotas, then two optional
            // Int32 ratios, read left to right as the constructor arguments.
            return new MarginShortQuota(
                FfiConverterOptionalString.INSTANCE.Read(stream),
                FfiConverterString.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt64.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream),
                FfiConverterOptionalInt32.INSTANCE.Read(stream)
            );
        }

        override public int AllocationSize(MarginShortQuota value) {
            // Sums the eight field sizes using the same converter per field as Write, so the total
            // tracks exactly what Write will emit.
            return (
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.stockNo) +
                FfiConverterString.INSTANCE.AllocationSize(value.date) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellOrigQuota) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.shortsellTradableQuota) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.marginOrigQuota) +
                FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.marginTradableQuota) +
                FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.marginRatio) +
                FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.shortRatio)
            );
        }

        override public void Write(MarginShortQuota value, BigEndianStream stream) {
            // stockNo goes first through the optional string converter, matching the first read in
            // Read.
            FfiConverterOptionalString.INSTANCE.Write(value.stockNo, stream);
            // date is the only field written with the plain string converter.
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellOrigQuota, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.shortsellTradableQuota, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.marginOrigQuota, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.marginTradableQuota, stream);
            // Both ratio fields use the Int32 optional converter. Widening either to long would
            // require changing Read and AllocationSize in step.
            FfiConverterOptionalInt32.INSTANCE.Write(value.marginRatio, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.shortRatio, stream);
        }
    }    
    /// <summary>
    /// Envelope for a quota query, built the same way as MaintenanceResponse but carrying a
    /// MarginShortQuota payload.
    /// </summary>
    public record MarginShortQuotaResponse : System.IEquatable<MarginShortQuotaResponse>
    {
        private readonly bool _isSuccess;
        private readonly MarginShortQuota _data;
        private readonly string _message;

        /// <summary>
        /// Accepts any combination of flag, payload and message, with no checks.
        /// </summary>
        public MarginShortQuotaResponse(bool isSuccess, MarginShortQuota data, string message)
        {
            this._isSuccess = isSuccess;
            this._data = data;
            this._message = message;
        }
    
        /// <summary>
        /// Indicates whether the query was successful
        /// </summary>
        public bool isSuccess { get => _isSuccess; init => _isSuccess = value; }
    
        /// <summary>
        /// 融資融券配額資料 (only returned when isSuccess = true)
        /// </summary>
        public MarginShortQuota data { get => _data; init => _data = value; }
    
        /// <summary>
        /// Error message (only returned when isSuccess = false)
        /// </summary>
        public string message { get => _message; init => _message = value; }

        /// <summary>
        /// Keeps this envelope unequal to any derived record, and also seeds its hash.
        /// </summary>
        protected virtual System.Type EqualityContract
        {
            get => typeof(MarginShortQuotaResponse);
        }

        /// <summary>
        /// Prints the flag, then the nested quota through its own ToString, then the message, in
        /// the same layout as the other records.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("MarginShortQuotaResponse");
            builder.Append(" { ");
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');
            return builder.ToString();
        }

        /// <summary>
        /// The stack guard matters here because appending data calls MarginShortQuota's ToString,
        /// which runs its own PrintMembers.
        /// </summary>
        protected virtual bool PrintMembers(System.Text.StringBuilder builder) {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            builder.Append("isSuccess = ");
            builder.Append(isSuccess.ToString());
            builder.Append(", data = ");
            builder.Append(data);
            builder.Append(", message = ");
            builder.Append(message);
            return true;
        }

        public override int GetHashCode()
        {
            // Hash fold over the type, flag, payload and message. A null payload contributes 0,
            // and otherwise the payload adds its own field-by-field hash.
            return (((System.Collections.Generic.EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(_isSuccess)) * -1521134295 + System.Collections.Generic.EqualityComparer<MarginShortQuota>.Default.GetHashCode(_data)) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(_message));
        }

        public virtual bool Equals(MarginShortQuotaResponse other)
        {
            // The payload is compared with MarginShortQuota.Equals, so two envelopes are equal
            // when their quotas have matching stock, date and figures, even if they are distinct
            // objects.
            return (object)this == other || ((object)other != null && EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_isSuccess, other._isSuccess) && System.Collections.Generic.EqualityComparer<MarginShortQuota>.Default.Equals(_data, other._data) && System.Collections.Generic.EqualityComparer<string>.Default.Equals(_message, other._message));
        }

        /// <summary>
        /// The copy shares the same MarginShortQuota instance and message string as the original.
        /// </summary>
        protected MarginShortQuotaResponse(MarginShortQuotaResponse original)
        {
            _isSuccess = original._isSuccess;
            _data = original._data;
            _message = original._message;
        }

        /// <summary>
        /// Allows var (ok, quota, message) = response; each value comes from its property.
        /// </summary>
        public void Deconstruct(out bool isSuccess, out MarginShortQuota data, out string message)
        {
            isSuccess = this.isSuccess;
            data = this.data;
            message = this.message;
        }
    }

    /// <summary>
    /// Encodes MarginShortQuotaResponse as a boolean, an optional quota payload and an optional
    /// message string, in that order.
    /// </summary>
    class FfiConverterTypeMarginShortQuotaResponse : FfiConverterRustBuffer<MarginShortQuotaResponse> {
        public static FfiConverterTypeMarginShortQuotaResponse INSTANCE = new FfiConverterTypeMarginShortQuotaResponse();

        override public MarginShortQuotaResponse Read(BigEndianStream stream) {
            // Reads flag, payload and message left to right; the payload's optional converter is
            // what lets data come back null.
            return new MarginShortQuotaResponse(
                FfiConverterBoolean.INSTANCE.Read(stream),
                FfiConverterOptionalTypeMarginShortQuota.INSTANCE.Read(stream),
                FfiConverterOptionalString.INSTANCE.Read(stream)
            );
        }

        override public int AllocationSize(MarginShortQuotaResponse value) {
            // Sizes the three fields with the same converters Write uses for them.
            return (
                FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
                FfiConverterOptionalTypeMarginShortQuota.INSTANCE.AllocationSize(value.data) +
                FfiConverterOptionalString.INSTANCE.AllocationSize(value.message)
            );
        }

        override public void Write(MarginShortQuotaResponse value, BigEndianStream stream) {
            // The flag is written before the payload and message, matching the first read in Read;
            // all three calls must keep this order.
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeMarginShortQuota.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
        }
    }    
}
