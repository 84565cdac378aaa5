/*
 * Wraps a native volume scene object as a SceneObject subclass; the base holds the upcast handle
 * and this class its own, and Dispose releases its own handle before calling the base. GetTypeId
 * reports the native type as a TypeId.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class Volume : SceneObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer; cMemoryOwn applies only to this class's pointer.
  /// </summary>
  internal Volume(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Volume_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(Volume obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Volume(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Volume_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to TypeId without a range check.
    return (TypeId)ret;
  }

}

}
