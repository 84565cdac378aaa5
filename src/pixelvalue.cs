namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/**
 * <summary>A pixel value object represents the value of a pixel.
 * </summary>
 *
 * <library>libXXX</library>
 *
 * <sample lang="cpp">
 *
 * @code
 *
 *  PixelValue pixelValue(1, 10, 500);
 * @endcode
 *
 * </sample>
 */
public class PixelValue : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can tell whether this wrapper deletes the native value on dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal PixelValue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PixelValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: throws unless owned, and clears the flag before Dispose so the native
  /// value survives. Returns the pointer and leaves this wrapper with a zero handle. Null yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PixelValue obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PixelValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from calling Dispose a second time after cleanup.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zero means already disposed or released. The handle is cleared even when not owned, so no
      // later call reaches the native side.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_PixelValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /**
   * <summary>Main constructor.</summary>
   */
  public PixelValue() : this(massmotionPINVOKE.new_PixelValue__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Constructor.</summary>
   * <param name="x">The x value of the pixel.</param>
   * <param name="y">The y value of the pixel.</param>
   * <param name="value">The colorscale lookup value of the pixel.</param>
   */
  public PixelValue(int x, int y, double value) : this(massmotionPINVOKE.new_PixelValue__SWIG_1(x, y, value), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Gets the pixels' x value.</summary>
   * <returns>The x value of the pixel.</returns>
   */
  public int GetX() {
    int ret = massmotionPINVOKE.PixelValue_GetX(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the pixels' y value.</summary>
   * <returns>The y value of the pixel.</returns>
   */
  public int GetY() {
    int ret = massmotionPINVOKE.PixelValue_GetY(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the pixels' color scale value.</summary>
   * <returns>The color scale lookup value of the pixel.</returns>
   */
  public double GetValue() {
    double ret = massmotionPINVOKE.PixelValue_GetValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
