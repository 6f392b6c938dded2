namespace DorriNix.Sdk;

/// <summary>
/// 預約對帳入帳結果
/// </summary>
public record ReserveCashRecord(
    string seqNo,
    string date,
    string time,
    string branchNo,
    string account,
    string currency,
    long amount,
    int status);
