/*
 * Wraps a native clock object behind a HandleRef and forwards each query to massmotionPINVOKE.
 * After each call it rethrows any exception the native side left pending. Disposal deletes the
 * native object only when this wrapper owns it, and GetCurrentTimeString turns a native byte
 * buffer into a UTF-8 string.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Clock : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Clock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Clock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Clock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before deleting, and zeroing the handle afterwards, makes any
  /// second call, from Dispose or the finalizer, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Clock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int GetCurrentFrame() {
    int ret = massmotionPINVOKE.Clock_GetCurrentFrame(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetCurrentSecond() {
    double ret = massmotionPINVOKE.Clock_GetCurrentSecond(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetCurrentSecondAsInt() {
    int ret = massmotionPINVOKE.Clock_GetCurrentSecondAsInt(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetCurrentTimeString() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Clock_GetCurrentTimeString(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null array allocates one of ret.size bytes; a size of zero yields an empty
    // array and so an empty string.
    byte[] items = null;
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(items);
  }
}

}
