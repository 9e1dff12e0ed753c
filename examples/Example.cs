/*
 * Encodes the first argument to null-terminated bytes in unmanaged memory, prints them as hex,
 * then decodes the string back through the wrapper's pointer.
 */
#:project ../src/OSGeo.OSR.csproj
using System.Runtime.InteropServices;
using OSGeo.OSR;

IStringEncoder encoder = new DefaultStringEncoder();
byte[] bytes = encoder.ToNullTerminated(args[0]);
IntPtr native = Marshal.AllocHGlobal(bytes.Length);
Marshal.Copy(bytes, 0, native, bytes.Length);
var wrapper = new SWIGTYPE_p_p_char(native, false, null);
Console.WriteLine(BitConverter.ToString(bytes));
Console.WriteLine(encoder.FromNullTerminated(SWIGTYPE_p_p_char.getCPtr(wrapper).Handle));
// Freed only after decoding, because the wrapper holds this same pointer.
Marshal.FreeHGlobal(native);
