// 自動生成的 C# 綁定文件

namespace DorriNix.Sdk;

// 資料結構定義
/// <summary>
/// 條件單回報
/// </summary>
public record ParentChildRecord(
    string? guid,
    string account,
    string conditionContent,
    string action,
    string conditionBuySell,
    string conditionSymbol,
    string conditionPrice,
    string conditionVolume,
    string conditionFilledVolume,
    string startDate,
    string status,
    string errorMessage
);
/// <summary>
/// FfiConverter 條件單回報
/// </summary>
internal class FfiConverterTypeParentChildRecord: FfiConverterRustBuffer<ParentChildRecord> {
    /// <summary>
    /// Shared instance through which other code reaches this converter, in the same way this class
    /// reaches the string converters through their INSTANCE fields.
    /// </summary>
    public static FfiConverterTypeParentChildRecord INSTANCE = new FfiConverterTypeParentChildRecord();
    public override ParentChildRecord Read(BigEndianStream stream) {
        // C# evaluates constructor arguments left to right, so each Read call takes the next field
        // from the stream in the record's parameter order: the optional guid first, then eleven
        // plain strings.
        return new ParentChildRecord(

            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream));
    }

    /// <summary>
    /// Sums the encoded size of each field using the same converters Write uses, so the reported
    /// size matches what Write emits.
    /// </summary>
    public override int AllocationSize(ParentChildRecord value) {
        // The ! operator only silences the nullable warning; at runtime a null guid is still
        // handed to the optional-string converter unchanged.
        return FfiConverterOptionalString.INSTANCE.AllocationSize(value.guid!) + FfiConverterString.INSTANCE.AllocationSize(value.account) + FfiConverterString.INSTANCE.AllocationSize(value.conditionContent) + FfiConverterString.INSTANCE.AllocationSize(value.action) + FfiConverterString.INSTANCE.AllocationSize(value.conditionBuySell) + FfiConverterString.INSTANCE.AllocationSize(value.conditionSymbol) + FfiConverterString.INSTANCE.AllocationSize(value.conditionPrice) + FfiConverterString.INSTANCE.AllocationSize(value.conditionVolume) + FfiConverterString.INSTANCE.AllocationSize(value.conditionFilledVolume) + FfiConverterString.INSTANCE.AllocationSize(value.startDate) + FfiConverterString.INSTANCE.AllocationSize(value.status) + FfiConverterString.INSTANCE.AllocationSize(value.errorMessage);
    }

    /// <summary>
    /// Fields are written in exactly the order Read consumes them; adding or reordering a field
    /// means changing Read, AllocationSize and Write together, or every later field shifts.
    /// </summary>
    public override void Write(ParentChildRecord value, BigEndianStream stream) {
        // Only guid goes through the optional converter, matching its string? type; every other
        // field is written as a plain string.
        FfiConverterOptionalString.INSTANCE.Write(value.guid!, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.conditionContent, stream);
        FfiConverterString.INSTANCE.Write(value.action, stream);
        FfiConverterString.INSTANCE.Write(value.conditionBuySell, stream);
        FfiConverterString.INSTANCE.Write(value.conditionSymbol, stream);
        FfiConverterString.INSTANCE.Write(value.conditionPrice, stream);
        FfiConverterString.INSTANCE.Write(value.conditionVolume, stream);
        FfiConverterString.INSTANCE.Write(value.conditionFilledVolume, stream);
        FfiConverterString.INSTANCE.Write(value.startDate, stream);
        FfiConverterString.INSTANCE.Write(value.status, stream);
        // errorMessage is the twelfth and final value, which Read expects as its last argument.
        FfiConverterString.INSTANCE.Write(value.errorMessage, stream);
    }
}
