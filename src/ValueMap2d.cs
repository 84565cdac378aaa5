/*
 * Wraps a native two-dimensional map of numeric values as a managed Map2d, forwarding each query
 * through massmotionPINVOKE using the native pointer held in swigCPtr. Pixels can be addressed
 * three ways: by x and y grid indices, by a single flat index, or by a world Vec3d position that
 * the native side maps to a pixel. Every call follows one pattern: invoke the native function,
 * then rethrow any exception the native side queued before the result is returned. Lifetime is
 * split between this class and Map2d, each holding its own pointer, and Dispose releases the
 * derived pointer before the base one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {

  public class ValueMap2d : Map2d {
    /// <summary>
    /// Native pointer to the value map itself, separate from the upcast pointer handed to Map2d;
    /// Dispose sets it to zero so later disposals do nothing.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native value map; it is cleared before deletion so a
    /// second Dispose cannot delete the object twice.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base receives the pointer converted by ValueMap2d_SWIGSmartPtrUpcast and is always told
    /// it owns that pointer, while cMemoryOwn governs only the derived pointer.
    /// </summary>
    internal ValueMap2d(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ValueMap2d_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a HandleRef with a zero pointer, so native calls receive zero instead
    /// of the wrapper throwing NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(ValueMap2d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected override void Dispose(bool disposing) {
      // Locking on the instance stops a finalizer-driven Dispose and an explicit Dispose from both
      // passing the zero check and deleting the same native object.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_ValueMap2d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override MapTypeId GetMapTypeId() {
      MapTypeId ret = (MapTypeId)massmotionPINVOKE.ValueMap2d_GetMapTypeId(swigCPtr);
      // The native call reports failure through SWIGPendingException; this check rethrows it as a
      // managed exception before the result is used, and every method in this file repeats it.
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override ValueMap2d AsValueMap2d() {
      IntPtr cPtr = massmotionPINVOKE.ValueMap2d_AsValueMap2d(swigCPtr);
      // A zero pointer from the native side becomes null; otherwise the new wrapper owns the
      // returned object and deletes it when disposed.
      ValueMap2d ret = (cPtr == IntPtr.Zero) ? null : new ValueMap2d(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Map2d AsMap2d() {
      IntPtr cPtr = massmotionPINVOKE.ValueMap2d_AsMap2d(swigCPtr);
      Map2d ret = (cPtr == IntPtr.Zero) ? null : new Map2d(cPtr, true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool IsValidPixel(int x, int y) {
      bool ret = massmotionPINVOKE.ValueMap2d_IsValidPixel(swigCPtr, x, y);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool IsValidPixelAtIndex(int index) {
      bool ret = massmotionPINVOKE.ValueMap2d_IsValidPixelAtIndex(swigCPtr, index);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool IsValidPixelAtPosition(Vec3d position) {
      // Vec3d.getCPtr turns a null position into a zero pointer rather than throwing on the
      // managed side.
      bool ret = massmotionPINVOKE.ValueMap2d_IsValidPixelAtPosition(swigCPtr, Vec3d.getCPtr(position));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public List<PixelValue> GetPixelValues() {
      massmotionPINVOKE.SizedArray tmp = massmotionPINVOKE.ValueMap2d_GetPixelValues(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      // Array.Resize on a null reference allocates a new array of tmp.size elements, so a size of
      // 0 ends in an empty list.
      IntPtr[] my_array = null;
      Array.Resize(ref my_array, tmp.size);
      // Copies tmp.size native pointers from the buffer at tmp.items into the managed array; for
      // example, a size of 3 copies three IntPtr values.
      Marshal.Copy(tmp.items, my_array, 0, tmp.size);
      // Each pointer is wrapped as an owning PixelValue, so disposing an element deletes its
      // native pixel value.
      List<PixelValue> ret = my_array.Select(cPtr => new PixelValue(cPtr, true)).ToList();
      return ret;
    }

    public double GetValueAtPosition(Vec3d position) {
      double ret = massmotionPINVOKE.ValueMap2d_GetValueAtPosition(swigCPtr, Vec3d.getCPtr(position));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetValueAtPixel(int x, int y) {
      double ret = massmotionPINVOKE.ValueMap2d_GetValueAtPixel(swigCPtr, x, y);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetValueAtIndex(int index) {
      double ret = massmotionPINVOKE.ValueMap2d_GetValueAtIndex(swigCPtr, index);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override int GetPixelXIndexAtPosition(Vec3d position) {
      int ret = massmotionPINVOKE.ValueMap2d_GetPixelXIndexAtPosition(swigCPtr, Vec3d.getCPtr(position));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override int GetPixelYIndexAtPosition(Vec3d position) {
      int ret = massmotionPINVOKE.ValueMap2d_GetPixelYIndexAtPosition(swigCPtr, Vec3d.getCPtr(position));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override double GetPixelSize() {
      double ret = massmotionPINVOKE.ValueMap2d_GetPixelSize(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override int GetXPixelCount() {
      int ret = massmotionPINVOKE.ValueMap2d_GetXPixelCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override int GetYPixelCount() {
      int ret = massmotionPINVOKE.ValueMap2d_GetYPixelCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Vec3d GetCenterOfPixel(int x, int y) {
      // The returned Vec3d owns the native vector it wraps.
      Vec3d ret = new Vec3d(massmotionPINVOKE.ValueMap2d_GetCenterOfPixel(swigCPtr, x, y), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
