/*
 * Wraps a native scene object that belongs to a network. It exposes one setting, an added
 * distance, through has, set and get calls forwarded via massmotionPINVOKE, with native errors
 * rethrown after each call.
 */
namespace Pellenex.MassMotion {
using Pellenex.MassMotion;
using System;
using System.Runtime.InteropServices;

public class NetworkObject : SceneObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The SceneObject base always owns the upcast pointer. cMemoryOwn controls only the
  /// delete_NetworkObject call in Dispose.
  /// </summary>
  internal NetworkObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NetworkObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NetworkObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level's pointer at most once under the instance lock, then always chains to
  /// SceneObject.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NetworkObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool HasDistanceAdded() {
    bool ret = massmotionPINVOKE.NetworkObject_HasDistanceAdded(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDistanceAdded(double distance) {
    // No range check is made here. The double is passed as given, and any error native code
    // records is rethrown on the next line.
    massmotionPINVOKE.NetworkObject_SetDistanceAdded(swigCPtr, distance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetDistanceAdded() {
    double ret = massmotionPINVOKE.NetworkObject_GetDistanceAdded(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
