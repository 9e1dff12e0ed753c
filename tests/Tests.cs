/*
 * Checks that the string encoder round-trips through null-terminated native bytes, with null input
 * mapping to null output, and that the pointer wrapper returns the pointer it was given.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.OSR;
using Xunit;

public class Tests
{
    IStringEncoder encoder = new DefaultStringEncoder();

    [Fact]
    public void EncodeAddsTerminator()
    {
        // The expected bytes are the UTF-8 form of "héllo", where é becomes C3 A9, followed by a
        // single zero terminator.
        Assert.Equal(new byte[] { 0x68, 0xC3, 0xA9, 0x6C, 0x6C, 0x6F, 0 }, encoder.ToNullTerminated("héllo"));
        Assert.Null(encoder.ToNullTerminated(null));
    }

    [Fact]
    public void DecodeStopsAtZero()
    {
        // The zero after é ends decoding, so the trailing 0x41 never reaches the result.
        var bytes = new byte[] { 0x68, 0xC3, 0xA9, 0, 0x41 };
        IntPtr native = Marshal.AllocHGlobal(bytes.Length);
        try
        {
            Marshal.Copy(bytes, 0, native, bytes.Length);
            Assert.Equal("hé", encoder.FromNullTerminated(native));
        }
        finally { Marshal.FreeHGlobal(native); }
        Assert.Null(encoder.FromNullTerminated(IntPtr.Zero));
    }

    [Fact]
    public void WrapperHandsBackPointer()
    {
        var native = new IntPtr(1234);
        Assert.Equal(native, SWIGTYPE_p_p_char.getCPtr(new SWIGTYPE_p_p_char(native, false, null)).Handle);
        // A null wrapper yields a zero handle rather than throwing.
        Assert.Equal(IntPtr.Zero, SWIGTYPE_p_p_char.getCPtr(null).Handle);
    }
}
