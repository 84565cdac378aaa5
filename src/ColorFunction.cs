/*
 * Wraps a native color function, built either from explicit cutoffs and colors or from one of
 * several preset factories, behind a managed IDisposable handle. Instances come only from the
 * static Create methods. Each one forwards to massmotionPINVOKE, wraps a non-zero native pointer
 * as an owning ColorFunction and returns null for a zero pointer. After every native call a
 * pending native exception is rethrown as a managed one. Disposal runs through Dispose(bool),
 * either from Dispose or from the finalizer, and deletes the native object at most once.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ColorFunction : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper reachable for the length of each P/Invoke call,
  /// and the field is reset to a zero handle once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared before the delete call so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ColorFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass a missing object straight to native code
  /// without a null check.
  /// </summary>
  internal static HandleRef getCPtr(ColorFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ColorFunction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the zero check and the reset together; once swigCPtr is zero any further call
  /// does nothing, and a non-owning wrapper just forgets the pointer without deleting it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_ColorFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static ColorFunction CreateCustom(List<double> cutoffs, List<Color> colors, ColorTransition colorTransition) {
    // Cutoffs go across as a SizedArray of doubles, each Color as its native handle from
    // Color.getCPtr, and the transition as its int value.
    IntPtr cPtr = massmotionPINVOKE.ColorFunction_CreateCustom(new massmotionPINVOKE.SizedArray(cutoffs), massmotionPINVOKE.SizedArray.FromObjects<Color>(colors, (Color item) => { return Color.getCPtr(item).Handle; }), (int)colorTransition);
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ColorFunction CreateFruinWalkway(ColorTransition colorTransition) {
    IntPtr cPtr = massmotionPINVOKE.ColorFunction_CreateFruinWalkway((int)colorTransition);
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ColorFunction CreateFruinPlatform(ColorTransition colorTransition) {
    IntPtr cPtr = massmotionPINVOKE.ColorFunction_CreateFruinPlatform((int)colorTransition);
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ColorFunction CreateFruinStairway(ColorTransition colorTransition) {
    IntPtr cPtr = massmotionPINVOKE.ColorFunction_CreateFruinStairway((int)colorTransition);
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ColorFunction CreateIATAWaitCirculate(ColorTransition colorTransition) {
    IntPtr cPtr = massmotionPINVOKE.ColorFunction_CreateIATAWaitCirculate((int)colorTransition);
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMinValue() {
    double ret = massmotionPINVOKE.ColorFunction_GetMinValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetMaxValue() {
    double ret = massmotionPINVOKE.ColorFunction_GetMaxValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ColorTransition GetColorTransition() {
    // The native int is cast back without validation, so an unknown value still yields a
    // ColorTransition value rather than an error.
    ColorTransition ret = (ColorTransition)massmotionPINVOKE.ColorFunction_GetColorTransition(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
