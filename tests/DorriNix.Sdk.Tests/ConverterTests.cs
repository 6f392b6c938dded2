/*
 * Round-trips values through the FFI converters on a MemoryStream wrapped in BigEndianStream, so
 * the tests see the exact bytes. Write also checks that AllocationSize predicts the written
 * length. The tests pair Write with Read, or feed hand-built bytes to Read, to pin the layout
 * down.
 */
using DorriNix.Sdk;
using Xunit;

namespace DorriNix.Sdk.Tests;

/// <summary>
/// The wire rules every converter rests on, checked on a plain memory stream.
/// </summary>
public class ConverterTests
{
    static byte[] Write<T>(FfiConverterRustBuffer<T> converter, T value)
    {
        var memory = new MemoryStream();
        converter.Write(value, new BigEndianStream(memory));
        Assert.Equal(converter.AllocationSize(value), (int)memory.Length);
        return memory.ToArray();
    }

    static T Read<T>(FfiConverterRustBuffer<T> converter, byte[] bytes) =>
        converter.Read(new BigEndianStream(new MemoryStream(bytes)));

    [Fact]
    public void RecordWithOptionsSequencesAndEnumsRoundTrips()
    {
        var fill = new FilledData("20261214", "6460", "1234567", "A0001", null, "2330", BsAction.Sell, "F1",
            612.5, 1000, 612.5, OrderType.Margin, "09:01:02.003", "memo");
        // The copy changes two fields and sets userDef to null, so the list carries one record
        // with the optional present and one without it.
        var response = new FilledResponse(true, new List<FilledData> { fill, fill with { seqNo = "7", userDef = null } }, null);

        var back = Read(FfiConverterTypeFilledResponse.INSTANCE, Write(FfiConverterTypeFilledResponse.INSTANCE, response));

        Assert.True(back.isSuccess);
        Assert.Null(back.message);
        Assert.Equal(response.data, back.data);
        // A failed response with no data and a message also round-trips; record equality compares
        // all three fields.
        Assert.Equal(new FilledResponse(false, null, "none"), Read(FfiConverterTypeFilledResponse.INSTANCE, Write(FfiConverterTypeFilledResponse.INSTANCE, new FilledResponse(false, null, "none"))));
    }

    [Fact]
    public void EnumsTravelAsOrdinalPlusOne()
    {
        // BsAction.Sell is written as 2 in four big-endian bytes, and Buy is read from 1. Reading
        // 0 is out of range and throws.
        Assert.Equal(new byte[] { 0, 0, 0, 2 }, Write(FfiConverterTypeBSAction.INSTANCE, BsAction.Sell));
        Assert.Equal(BsAction.Buy, Read(FfiConverterTypeBSAction.INSTANCE, new byte[] { 0, 0, 0, 1 }));
        Assert.Throws<InternalException>(() => Read(FfiConverterTypeBSAction.INSTANCE, new byte[] { 0, 0, 0, 0 }));
        // An optional is one flag byte: 1 followed by the value, or 0 alone for null.
        Assert.Equal(new byte[] { 1, 0, 0, 0, 1 }, Write(FfiConverterOptionalInt32.INSTANCE, 1));
        Assert.Equal(new byte[] { 0 }, Write(FfiConverterOptionalInt32.INSTANCE, null));
    }

    [Fact]
    public void ErrorTagsMapToTheirExceptionClassesInOrder()
    {
        var kinds = typeof(SyralorException).GetNestedTypes();
        // The loop ties tag n to the n-th nested exception type, so both the count of 22 and the
        // order in which the nested types are returned matter.
        Assert.Equal(22, kinds.Length);
        for (var tag = 1; tag <= kinds.Length; tag++)
        {
            // The error bytes are a four-byte tag followed by the message as a length-prefixed
            // string.
            var bytes = new byte[] { 0, 0, 0, (byte)tag }.Concat(Write(new StringInBuffer(), "why")).ToArray();
            var error = Read(FfiConverterTypeSyralorError.INSTANCE, bytes);
            Assert.IsType(kinds[tag - 1], error);
            Assert.Equal("why", error.Message);
            var memory = new MemoryStream();
            FfiConverterTypeSyralorError.INSTANCE.Write(error, new BigEndianStream(memory));
            // Writing an error back gives only its four-byte tag; the message is not written.
            Assert.Equal(bytes[..4], memory.ToArray());
        }
        // Tag 23, one past the last kind, throws.
        Assert.Throws<InternalException>(() => Read(FfiConverterTypeSyralorError.INSTANCE, new byte[] { 0, 0, 0, 23 }));
    }

    /// <summary>A string inside a buffer: i32 length, then UTF-8.</summary>
    class StringInBuffer : FfiConverterRustBuffer<string>
    {
        /// <summary>
        /// Wraps FfiConverterString so the Write and Read helpers, which are typed for buffer
        /// converters, can encode a message.
        /// </summary>
        public override string Read(BigEndianStream stream) => FfiConverterString.INSTANCE.Read(stream);
        public override int AllocationSize(string value) => FfiConverterString.INSTANCE.AllocationSize(value);
        public override void Write(string value, BigEndianStream stream) => FfiConverterString.INSTANCE.Write(value, stream);
    }
}
