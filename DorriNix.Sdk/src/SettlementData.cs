/*
 * Pairs an account with an optional list of Settlement records and converts the pair to and from a
 * big-endian stream, account first and then the list.
 */
namespace DorriNix.Sdk {
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DorriNix.Utils;


public class SettlementData {
    public AccountRes account;
    /// <summary>
    /// Nullable and handed to the optional sequence converter as is; nothing here turns null into
    /// an empty list or the reverse.
    /// </summary>
    public List<Settlement>? details;
    public SettlementData(AccountRes account, List<Settlement>? details) {
        this.account = account;
        this.details = details;
    }
}

class FfiConverterTypeSettlementData: FfiConverterRustBuffer<SettlementData> {
    public static FfiConverterTypeSettlementData INSTANCE = new FfiConverterTypeSettlementData();

    /// <summary>
    /// Reads the account before the details. AllocationSize and Write use the same two converters
    /// in the same order, which keeps all three in step.
    /// </summary>
    public override SettlementData Read(BigEndianStream stream) {
        return new SettlementData(
            FfiConverterTypeAccountRes.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeSettlement.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SettlementData value) {
        return
            FfiConverterTypeAccountRes.INSTANCE.AllocationSize(value.account) +
            FfiConverterOptionalSequenceTypeSettlement.INSTANCE.AllocationSize(value.details);
    }

    public override void Write(SettlementData value, BigEndianStream stream) {
            FfiConverterTypeAccountRes.INSTANCE.Write(value.account, stream);
            FfiConverterOptionalSequenceTypeSettlement.INSTANCE.Write(value.details, stream);
    }
}

}
