#pragma warning disable 1591

namespace DorriNix.Sdk {
  /// <summary>
  /// The parameter order here, replyCode then advisory, is the order FfiConverterTypeReply reads
  /// and writes.
  /// </summary>
  public record Reply (
    string replyCode, 
    string advisory
  ) {
  }

  internal class FfiConverterTypeReply: FfiConverterRustBuffer<Reply> {
    /// <summary>
    /// C# evaluates constructor arguments left to right, so the first string read from the stream
    /// becomes replyCode and the second becomes advisory.
    /// </summary>
    public override Reply Read(BigEndianStream stream) {
      return new Reply(
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream)
      );
    }

    /// <summary>
    /// Sum of the two string sizes; it has to cover exactly what Write emits, so a buffer sized
    /// from it holds the whole record.
    /// </summary>
    public override int AllocationSize(Reply value) {
      return
        FfiConverterString.INSTANCE.AllocationSize(value.replyCode) +
        FfiConverterString.INSTANCE.AllocationSize(value.advisory);
    }

    public override void Write(Reply value, BigEndianStream stream) {
      FfiConverterString.INSTANCE.Write(value.replyCode, stream);
      FfiConverterString.INSTANCE.Write(value.advisory, stream);
    }

    /// <summary>
    /// The converter holds no instance fields, so this single instance serves every call.
    /// </summary>
    public static FfiConverterTypeReply INSTANCE = new FfiConverterTypeReply();
  }

  /// <summary>
  /// Date and time are carried as strings, amount as a 64-bit integer and status as a 32-bit
  /// integer, all encoded in this exact order by the converter below.
  /// </summary>
  public record ReserveCashRecord (
    string seqNo, 
    string date, 
    string time, 
    string branchNo, 
    string account, 
    string currency, 
    long amount, 
    int status
  ) {
  }

  internal class FfiConverterTypeReserveCashRecord: FfiConverterRustBuffer<ReserveCashRecord> {
    /// <summary>
    /// Six strings are read first, then the long amount and the int status, so the stream order is
    /// seqNo, date, time, branchNo, account, currency, amount, status.
    /// </summary>
    public override ReserveCashRecord Read(BigEndianStream stream) {
      return new ReserveCashRecord(
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterInt64.INSTANCE.Read(stream),
        FfiConverterInt32.INSTANCE.Read(stream)
      );
    }

    /// <summary>
    /// Total of the eight field sizes, matched field for field with Write.
    /// </summary>
    public override int AllocationSize(ReserveCashRecord value) {
      return
        FfiConverterString.INSTANCE.AllocationSize(value.seqNo) +
        FfiConverterString.INSTANCE.AllocationSize(value.date) +
        FfiConverterString.INSTANCE.AllocationSize(value.time) +
        FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
        FfiConverterString.INSTANCE.AllocationSize(value.account) +
        FfiConverterString.INSTANCE.AllocationSize(value.currency) +
        FfiConverterInt64.INSTANCE.AllocationSize(value.amount) +
        FfiConverterInt32.INSTANCE.AllocationSize(value.status);
    }

    /// <summary>
    /// Write order mirrors Read; swapping two string fields would still decode without error but
    /// would put the values in the wrong properties.
    /// </summary>
    public override void Write(ReserveCashRecord value, BigEndianStream stream) {
      FfiConverterString.INSTANCE.Write(value.seqNo, stream);
      FfiConverterString.INSTANCE.Write(value.date, stream);
      FfiConverterString.INSTANCE.Write(value.time, stream);
      FfiConverterString.INSTANCE.Write(value.branchNo, stream);
      FfiConverterString.INSTANCE.Write(value.account, stream);
      FfiConverterString.INSTANCE.Write(value.currency, stream);
      FfiConverterInt64.INSTANCE.Write(value.amount, stream);
      FfiConverterInt32.INSTANCE.Write(value.status, stream);
    }

    public static FfiConverterTypeReserveCashRecord INSTANCE = new FfiConverterTypeReserveCashRecord();
  }

  /// <summary>
  /// isSuccess travels with a nullable data record and a nullable message, so a response can carry
  /// a record, a message, both or neither.
  /// </summary>
  public record ReserveCashRecordResponse (
    bool isSuccess, 
    ReserveCashRecord? data, 
    string? message
  ) {
  }

  internal class FfiConverterTypeReserveCashRecordResponse: FfiConverterRustBuffer<ReserveCashRecordResponse> {
    /// <summary>
    /// The flag comes first, then the optional record, then the optional message; a null data or
    /// message is handled by the optional converters rather than here.
    /// </summary>
    public override ReserveCashRecordResponse Read(BigEndianStream stream) {
      return new ReserveCashRecordResponse(
        FfiConverterBoolean.INSTANCE.Read(stream),
        FfiConverterOptionalTypeReserveCashRecord.INSTANCE.Read(stream),
        FfiConverterOptionalString.INSTANCE.Read(stream)
      );
    }

    /// <summary>
    /// Null data or message values are passed straight to the optional converters, which decide
    /// their size.
    /// </summary>
    public override int AllocationSize(ReserveCashRecordResponse value) {
      return
        FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
        FfiConverterOptionalTypeReserveCashRecord.INSTANCE.AllocationSize(value.data) +
        FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(ReserveCashRecordResponse value, BigEndianStream stream) {
      FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
      FfiConverterOptionalTypeReserveCashRecord.INSTANCE.Write(value.data, stream);
      FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }

    public static FfiConverterTypeReserveCashRecordResponse INSTANCE = new FfiConverterTypeReserveCashRecordResponse();
  }

  /// <summary>
  /// Three strings identify the branch, account and currency, followed by three 64-bit totals in
  /// reserved, returned, ordered order.
  /// </summary>
  public record ReserveCashSummary (
    string branchNo, 
    string account, 
    string currency, 
    long reservedAmount, 
    long returnedAmount, 
    long orderedAmount
  ) {
  }

  internal class FfiConverterTypeReserveCashSummary: FfiConverterRustBuffer<ReserveCashSummary> {
    /// <summary>
    /// The three Int64 reads look the same on the stream, so only their position decides which
    /// value becomes reservedAmount, returnedAmount or orderedAmount.
    /// </summary>
    public override ReserveCashSummary Read(BigEndianStream stream) {
      return new ReserveCashSummary(
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterInt64.INSTANCE.Read(stream),
        FfiConverterInt64.INSTANCE.Read(stream),
        FfiConverterInt64.INSTANCE.Read(stream)
      );
    }

    public override int AllocationSize(ReserveCashSummary value) {
      return
        FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
        FfiConverterString.INSTANCE.AllocationSize(value.account) +
        FfiConverterString.INSTANCE.AllocationSize(value.currency) +
        FfiConverterInt64.INSTANCE.AllocationSize(value.reservedAmount) +
        FfiConverterInt64.INSTANCE.AllocationSize(value.returnedAmount) +
        FfiConverterInt64.INSTANCE.AllocationSize(value.orderedAmount);
    }

    /// <summary>
    /// Totals are written reserved, returned, ordered, matching the order Read expects.
    /// </summary>
    public override void Write(ReserveCashSummary value, BigEndianStream stream) {
      FfiConverterString.INSTANCE.Write(value.branchNo, stream);
      FfiConverterString.INSTANCE.Write(value.account, stream);
      FfiConverterString.INSTANCE.Write(value.currency, stream);
      FfiConverterInt64.INSTANCE.Write(value.reservedAmount, stream);
      FfiConverterInt64.INSTANCE.Write(value.returnedAmount, stream);
      FfiConverterInt64.INSTANCE.Write(value.orderedAmount, stream);
    }

    public static FfiConverterTypeReserveCashSummary INSTANCE = new FfiConverterTypeReserveCashSummary();
  }

  /// <summary>
  /// Same shape as ReserveCashRecordResponse, but the optional payload is a summary.
  /// </summary>
  public record ReserveCashSummaryResponse (
    bool isSuccess, 
    ReserveCashSummary? data, 
    string? message
  ) {
  }

  internal class FfiConverterTypeReserveCashSummaryResponse: FfiConverterRustBuffer<ReserveCashSummaryResponse> {
    /// <summary>
    /// Decodes the flag, the optional summary and the optional message in that order, the same
    /// layout as the record response.
    /// </summary>
    public override ReserveCashSummaryResponse Read(BigEndianStream stream) {
      return new ReserveCashSummaryResponse(
        FfiConverterBoolean.INSTANCE.Read(stream),
        FfiConverterOptionalTypeReserveCashSummary.INSTANCE.Read(stream),
        FfiConverterOptionalString.INSTANCE.Read(stream)
      );
    }

    public override int AllocationSize(ReserveCashSummaryResponse value) {
      return
        FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
        FfiConverterOptionalTypeReserveCashSummary.INSTANCE.AllocationSize(value.data) +
        FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(ReserveCashSummaryResponse value, BigEndianStream stream) {
      FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
      FfiConverterOptionalTypeReserveCashSummary.INSTANCE.Write(value.data, stream);
      FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }

    /// <summary>
    /// One shared instance, like the other converters here.
    /// </summary>
    public static FfiConverterTypeReserveCashSummaryResponse INSTANCE = new FfiConverterTypeReserveCashSummaryResponse();
  }
}
#pragma warning restore 1591
