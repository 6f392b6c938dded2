/*
 * Maps twenty-two SyralorException subclasses to numeric tags so that errors coming from the
 * native error buffer arrive in C# as the matching typed exception. Read takes the tag first, then
 * the message string, and picks the subclass with a switch on the tag. Write goes the other way,
 * using type patterns to pick the tag. AllocationSize gives the byte count for tag plus message.
 * The single shared INSTANCE serves all three calls.
 */
using System;

namespace DorriNix.Sdk {
/// <summary>
/// Converts SyralorException to and from the native error buffer. The buffer holds a 4-byte
/// big-endian variant tag from 1 to 22, then one string. Read and Write must keep the same tag for
/// each subclass, or errors cross the boundary as the wrong type.
/// </summary>
class FfiConverterTypeSyralorError: FfiConverterRustBuffer<SyralorException>, CallStatusErrorHandler<SyralorException> {
    /// <summary>
    /// The stream must be positioned at the start of an error buffer. On return it has moved past
    /// the tag and, for a known tag, past exactly one string.
    /// </summary>
    public override SyralorException Read(BigEndianStream stream) {
        // The tag is read before anything else because it alone decides which subclass the
        // following string goes into.
        var value = stream.ReadInt();
        // Each case reads the message only after its tag matches, so for an unknown tag nothing
        // past the four tag bytes is consumed before the throw.
        switch (value) {
            case 1:
                return new SyralorException.AccountTypeException(FfiConverterString.INSTANCE.Read(stream));
            case 2:
                return new SyralorException.ResponseException(FfiConverterString.INSTANCE.Read(stream));
            case 3:
                // LoginError2 keeps tag 3 and LoginException keeps tag 4, and Write must pair
                // these two numbers with the same types.
                return new SyralorException.LoginError2(FfiConverterString.INSTANCE.Read(stream));
            case 4:
                return new SyralorException.LoginException(FfiConverterString.INSTANCE.Read(stream));
            case 5:
                return new SyralorException.NotLoginException(FfiConverterString.INSTANCE.Read(stream));
            case 6:
                return new SyralorException.CertException(FfiConverterString.INSTANCE.Read(stream));
            case 7:
                return new SyralorException.OtherException(FfiConverterString.INSTANCE.Read(stream));
            case 8:
                return new SyralorException.ConfigUrlException(FfiConverterString.INSTANCE.Read(stream));
            case 9:
                return new SyralorException.TwoFactorLoginException(FfiConverterString.INSTANCE.Read(stream));
            case 10:
                return new SyralorException.OrderCheckException(FfiConverterString.INSTANCE.Read(stream));
            case 11:
                return new SyralorException.DmaException(FfiConverterString.INSTANCE.Read(stream));
            case 12:
                // The string is passed straight into the subclass constructor, so tag 12 followed
                // by a message string yields a ResponseProtocalException built from that message.
                return new SyralorException.ResponseProtocalException(FfiConverterString.INSTANCE.Read(stream));
            case 13:
                return new SyralorException.NoDmaIpException(FfiConverterString.INSTANCE.Read(stream));
            case 14:
                return new SyralorException.RealtimeException(FfiConverterString.INSTANCE.Read(stream));
            case 15:
                return new SyralorException.MaintenanceDataFormatException(FfiConverterString.INSTANCE.Read(stream));
            case 16:
                return new SyralorException.EmptyTargetResponseException(FfiConverterString.INSTANCE.Read(stream));
            case 17:
                return new SyralorException.EmptyDataException(FfiConverterString.INSTANCE.Read(stream));
            case 18:
                return new SyralorException.ResponseParseException(FfiConverterString.INSTANCE.Read(stream));
            case 19:
                return new SyralorException.ResponseFormatException(FfiConverterString.INSTANCE.Read(stream));
            case 20:
                return new SyralorException.NoTradeAccountException(FfiConverterString.INSTANCE.Read(stream));
            case 21:
                return new SyralorException.CanNotModifyException(FfiConverterString.INSTANCE.Read(stream));
            case 22:
                return new SyralorException.ContractException(FfiConverterString.INSTANCE.Read(stream));
            default:
                // A tag outside 1 to 22 means the two sides disagree on the error list. It is
                // raised as InternalException, not as a SyralorException.
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSyralorError.Read()", value));
        }
    }

    /// <summary>
    /// 4 bytes for the tag plus the encoded Message. For example, if the string converter needs 4 +
    /// 5 bytes for "hello", the total is 13.
    /// </summary>
    public override int AllocationSize(SyralorException value) {
        // The 4 is the fixed width of the tag written by stream.WriteInt, and it is the same
        // whichever subclass the value is.
        return 4 + FfiConverterString.INSTANCE.AllocationSize(value.Message);
    }

    /// <summary>
    /// Only the tag is written here, though AllocationSize reserves room for the message string.
    /// Callers that size a buffer from AllocationSize get the full size either way.
    /// </summary>
    public override void Write(SyralorException value, BigEndianStream stream) {
        // Type patterns are tested top to bottom and the first match wins, so an instance of a
        // class derived from a listed subclass gets that subclass's tag. A null value matches none
        // of them and reaches default.
        switch (value) {
            case SyralorException.AccountTypeException:
                // Each tag here must equal the case number Read uses for the same subclass; for
                // example, AccountTypeException writes 1 and Read turns 1 back into
                // AccountTypeException.
                stream.WriteInt(1);
                break;
            case SyralorException.ResponseException:
                stream.WriteInt(2);
                break;
            case SyralorException.LoginError2:
                stream.WriteInt(3);
                break;
            case SyralorException.LoginException:
                stream.WriteInt(4);
                break;
            case SyralorException.NotLoginException:
                stream.WriteInt(5);
                break;
            case SyralorException.CertException:
                stream.WriteInt(6);
                break;
            case SyralorException.OtherException:
                stream.WriteInt(7);
                break;
            case SyralorException.ConfigUrlException:
                stream.WriteInt(8);
                break;
            case SyralorException.TwoFactorLoginException:
                stream.WriteInt(9);
                break;
            case SyralorException.OrderCheckException:
                stream.WriteInt(10);
                break;
            case SyralorException.DmaException:
                stream.WriteInt(11);
                break;
            case SyralorException.ResponseProtocalException:
                stream.WriteInt(12);
                break;
            case SyralorException.NoDmaIpException:
                stream.WriteInt(13);
                break;
            case SyralorException.RealtimeException:
                stream.WriteInt(14);
                break;
            case SyralorException.MaintenanceDataFormatException:
                stream.WriteInt(15);
                break;
            case SyralorException.EmptyTargetResponseException:
                stream.WriteInt(16);
                break;
            case SyralorException.EmptyDataException:
                stream.WriteInt(17);
                break;
            case SyralorException.ResponseParseException:
                stream.WriteInt(18);
                break;
            case SyralorException.ResponseFormatException:
                stream.WriteInt(19);
                break;
            case SyralorException.NoTradeAccountException:
                stream.WriteInt(20);
                break;
            case SyralorException.CanNotModifyException:
                stream.WriteInt(21);
                break;
            case SyralorException.ContractException:
                stream.WriteInt(22);
                break;
            // String.Format puts the value's ToString text into the message, and for a null value
            // it leaves the quotes empty.
            default:
                // Any SyralorException subclass not listed here cannot be written and fails as
                // InternalException.
                throw new InternalException(String.Format("invalid error value '{0}' in FfiConverterTypeSyralorError.Write()", value));
        }
    }

    /// <summary>
    /// One shared converter is enough because Read, AllocationSize and Write keep no data in fields
    /// between calls.
    /// </summary>
    public static FfiConverterTypeSyralorError INSTANCE = new FfiConverterTypeSyralorError();

}
}
