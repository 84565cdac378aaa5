/*
 * Wraps a native simulation object and manages its lifetime through IDisposable and a finalizer.
 * It exposes the object's name, id, colour, visibility and enabled state. Every instance call
 * passes the stored handle to massmotionPINVOKE and then rethrows any pending native exception.
 * Names are read back as a byte SizedArray decoded as UTF-8. Dispose(bool) is virtual so a
 * subclass can release its own pointer first and then call this one.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class SimObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before the delete so it runs at
  /// most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal SimObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SimObject() {
    // Passes false, but the owned native object is still deleted, because Dispose(bool) ignores
    // the flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so cleanup does not run a second time
    // on the collector's thread.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with any other Dispose on the same instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_SimObject(swigCPtr);
        }
        // The handle is zeroed even when not owned, so a later Dispose sees zero and skips
        // everything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.SimObject_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetName() {
    massmotionPINVOKE.SizedArray source = massmotionPINVOKE.SimObject_GetName(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    byte[] target = null;
    // Copies exactly source.size bytes and decodes them as UTF-8. For example, a 3-byte array
    // gives a 3-character ASCII name, and size 0 gives an empty string.
    Array.Resize<byte>(ref target, source.size);Marshal.Copy(source.items,target,0,source.size);return System.Text.Encoding.UTF8.GetString(target);
  }

  public void SetName(string name) {
    // The name crosses to native code as a SizedArray built from the string.
    massmotionPINVOKE.SimObject_SetName(swigCPtr, new massmotionPINVOKE.SizedArray(name));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool S_IsValidName(string name) {
    // Static, so it needs no handle; only the candidate name is passed.
    bool ret = massmotionPINVOKE.SimObject_S_IsValidName(new massmotionPINVOKE.SizedArray(name));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetId() {
    // The returned GlobalId owns its native pointer and frees it when disposed.
    GlobalId ret = new GlobalId(massmotionPINVOKE.SimObject_GetId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color GetColor() {
    // As with GetId, the Color wrapper takes ownership of the returned native pointer.
    Color ret = new Color(massmotionPINVOKE.SimObject_GetColor(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Color color) {
    // A null colour is passed as a zero handle through getCPtr.
    massmotionPINVOKE.SimObject_SetColor(swigCPtr, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsVisible() {
    bool ret = massmotionPINVOKE.SimObject_IsVisible(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVisible(bool visible) {
    massmotionPINVOKE.SimObject_SetVisible(swigCPtr, visible);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Show() {
    massmotionPINVOKE.SimObject_Show(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Hide() {
    massmotionPINVOKE.SimObject_Hide(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEnabled() {
    bool ret = massmotionPINVOKE.SimObject_IsEnabled(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnabled(bool enabled) {
    massmotionPINVOKE.SimObject_SetEnabled(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Enable() {
    massmotionPINVOKE.SimObject_Enable(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Disable() {
    massmotionPINVOKE.SimObject_Disable(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
