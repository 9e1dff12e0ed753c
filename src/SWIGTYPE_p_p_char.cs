/*
 * Wraps a native pointer in a HandleRef so it can be passed to native calls, returning a zero
 * handle for null wrappers.
 */
namespace OSGeo.OSR {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_char {
  private HandleRef swigCPtr;

  /// <summary>
  /// Only cPtr is kept; futureUse and parent are ignored.
  /// </summary>
  public SWIGTYPE_p_p_char(IntPtr cPtr, bool futureUse, object parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
