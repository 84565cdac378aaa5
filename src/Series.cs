/*
 * Reads a native data series through a managed handle: its name, its colour and its list of
 * two-dimensional values. Each getter calls native code, rethrows any pending native exception,
 * and copies the result into managed objects. Disposal deletes the native series only while this
 * wrapper owns it.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Series : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Series(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Series obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Series() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deletion, so a second Dispose or the finalizer does nothing
        // more.
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Series(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetName() {
    var ret_mem = massmotionPINVOKE.Series_GetName(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The name arrives as a byte buffer of size bytes and is decoded as UTF-8. Decoding exactly
    // size bytes needs no terminator, and a size of zero gives an empty string.
    byte[] ret = null;
    Array.Resize(ref ret, ret_mem.size);
    Marshal.Copy(ret_mem.items, ret, 0, ret_mem.size);
    return System.Text.Encoding.UTF8.GetString(ret);
  }

  public Color GetColor() {
    // The colour is wrapped as a Color that owns the returned native pointer.
    Color ret = new Color(massmotionPINVOKE.Series_GetColor(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<Vec2d> GetValues() {
    var ret_mem = massmotionPINVOKE.Series_GetValues(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Each value pointer is copied out and becomes a Vec2d that owns it, so the list's length
    // equals the native size.
    IntPtr[] ret = null;
    Array.Resize(ref ret, ret_mem.size);
    Marshal.Copy(ret_mem.items, ret, 0, ret_mem.size);
    return new List<Vec2d>(System.Linq.Enumerable.Select(ret, cPtr => new Vec2d(cPtr, true)));
  }

}

}
