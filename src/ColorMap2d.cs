/*
 * Wraps a native 2-D color map, a Map2d subtype whose pixels carry colors, and forwards every
 * query through its own native pointer to massmotionPINVOKE. Construction gives the Map2d base a
 * separate upcast pointer, so one object holds two native handles. Dispose releases the derived
 * handle and then hands off to the base. Pixels can be addressed by an (x, y) pair, a flat index
 * or a Vec3d position. Results that are native objects come back as new owning wrappers, and a
 * pending native exception is rethrown before any result is returned.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class ColorMap2d : Map2d {
  /// <summary>
  /// Pointer to the ColorMap2d view, distinct from the Map2d pointer the base class holds.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership of the pointer returned by ColorMap2d_SWIGSmartPtrUpcast,
  /// whatever cMemoryOwn says; cMemoryOwn governs only swigCPtr.
  /// </summary>
  internal ColorMap2d(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ColorMap2d_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorMap2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this class's handle first, then calls base.Dispose inside the same lock; the base
  /// call is reached even when this handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ColorMap2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapTypeId GetMapTypeId() {
    MapTypeId ret = (MapTypeId)massmotionPINVOKE.ColorMap2d_GetMapTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ColorMap2d AsColorMap2d() {
    IntPtr cPtr = massmotionPINVOKE.ColorMap2d_AsColorMap2d(swigCPtr);
    // A zero pointer gives null; otherwise the caller gets a new owning ColorMap2d separate from
    // this instance and should dispose it.
    ColorMap2d ret = (cPtr == IntPtr.Zero) ? null : new ColorMap2d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Map2d AsMap2d() {
    IntPtr cPtr = massmotionPINVOKE.ColorMap2d_AsMap2d(swigCPtr);
    // Wrapped as a plain Map2d, not a ColorMap2d, so the color methods are not reachable on the
    // result without converting it again.
    Map2d ret = (cPtr == IntPtr.Zero) ? null : new Map2d(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidPixel(int x, int y) {
    bool ret = massmotionPINVOKE.ColorMap2d_IsValidPixel(swigCPtr, x, y);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidPixelAtIndex(int index) {
    bool ret = massmotionPINVOKE.ColorMap2d_IsValidPixelAtIndex(swigCPtr, index);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsValidPixelAtPosition(Vec3d position) {
    bool ret = massmotionPINVOKE.ColorMap2d_IsValidPixelAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<PixelColor> GetPixelColors() {
    IntPtr[] retArray;
    {
      var arraySizedArray = massmotionPINVOKE.ColorMap2d_GetPixelColors(swigCPtr);
      // The check comes before the copy, so a failed native call throws before the returned items
      // are read.
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    
      // Copies exactly size pointers into a managed array; for example, size 3 copies three
      // handles, and size 0 yields an empty list.
      retArray = new IntPtr[arraySizedArray.size]; Marshal.Copy(arraySizedArray.items, retArray, 0, arraySizedArray.size);
    }
    // Each pointer becomes an owning PixelColor, so every element of the list needs its own
    // disposal.
    return retArray.Select(cPtr => {
      return new PixelColor(cPtr, true);}).ToList();
  }

  public Color GetColorAtPosition(Vec3d position) {
    // Unlike the As methods there is no zero check here, so a Color wrapper is always returned,
    // owning whatever pointer came back.
    Color ret = new Color(massmotionPINVOKE.ColorMap2d_GetColorAtPosition(swigCPtr, Vec3d.getCPtr(position)), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color GetColorAtPixel(int x, int y) {
    Color ret = new Color(massmotionPINVOKE.ColorMap2d_GetColorAtPixel(swigCPtr, x, y), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color GetColorAtIndex(int index) {
    Color ret = new Color(massmotionPINVOKE.ColorMap2d_GetColorAtIndex(swigCPtr, index), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetPixelXIndexAtPosition(Vec3d position) {
    int ret = massmotionPINVOKE.ColorMap2d_GetPixelXIndexAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetPixelYIndexAtPosition(Vec3d position) {
    int ret = massmotionPINVOKE.ColorMap2d_GetPixelYIndexAtPosition(swigCPtr, Vec3d.getCPtr(position));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double GetPixelSize() {
    double ret = massmotionPINVOKE.ColorMap2d_GetPixelSize(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetXPixelCount() {
    int ret = massmotionPINVOKE.ColorMap2d_GetXPixelCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetYPixelCount() {
    int ret = massmotionPINVOKE.ColorMap2d_GetYPixelCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Vec3d GetCenterOfPixel(int x, int y) {
    // Same pattern as the color getters: the result is always a new owning Vec3d with no null
    // case.
    Vec3d ret = new Vec3d(massmotionPINVOKE.ColorMap2d_GetCenterOfPixel(swigCPtr, x, y), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
