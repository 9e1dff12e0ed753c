/*
 * Converts .NET strings to zero-terminated UTF-8 byte arrays and reads such strings back from
 * unmanaged pointers; subclasses can override either direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace OSGeo.OSR 
{
    public interface IStringEncoder
    {
        byte[] ToNullTerminated(string str);
        string FromNullTerminated(IntPtr pStr);
    }

    public class DefaultStringEncoder : IStringEncoder
    {
        public virtual string FromNullTerminated(IntPtr pStr)
        {
            return Marshal.PtrToStringUTF8(pStr);
        }

        public virtual byte[] ToNullTerminated(string str)
        {
            if (str == null)
                return null;

            // The extra last byte stays zero as the terminator, so "é" (2 UTF-8 bytes) gives a
            // 3-byte array.
            var bytes = new byte[Encoding.UTF8.GetByteCount(str) + 1];
            Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
            return bytes;
        }

    }
}
