namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/**
 * <summary>A pixel color object represents the color of a pixel.
 * </summary>
 *
 * <library>libXXX</library>
 *
 * <sample lang="cpp">
 *
 * @code
 *
 *  PixelColor pixelColor(1, 10, Color::Red());
 * @endcode
 *
 * </sample>
 */
public class PixelColor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see whether this instance must delete its native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal PixelColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PixelColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. Throws if this wrapper doesn't own it, and clears the
  /// flag before Dispose so nothing is deleted. The wrapper is left with a zero handle. A null
  /// argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PixelColor obj) {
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

  ~PixelColor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already gone, so the finalizer must not run Dispose again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed or released, so repeated calls fall through.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_PixelColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /**
   * <summary>Main constructor.</summary>
   */
  public PixelColor() : this(massmotionPINVOKE.new_PixelColor__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Constructor.</summary>
   * <param name="x">The x value of the pixel.</param>
   * <param name="y">The y value of the pixel.</param>
   * <param name="color">The color object of the pixel.</param>
   */
  public PixelColor(int x, int y, Color color) : this(massmotionPINVOKE.new_PixelColor__SWIG_1(x, y, Color.getCPtr(color)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * <summary>Gets the pixels' x value.</summary>
   * <returns>The x value of the pixel.</returns>
   */
  public int GetX() {
    int ret = massmotionPINVOKE.PixelColor_GetX(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the pixels' y value.</summary>
   * <returns>The y value of the pixel.</returns>
   */
  public int GetY() {
    int ret = massmotionPINVOKE.PixelColor_GetY(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * <summary>Gets the pixels' color value.</summary>
   * <returns>The color of the pixel.</returns>
   */
  public Color GetColor() {
    // Built with true, so the caller owns the returned Color and should dispose it.
    Color ret = new Color(massmotionPINVOKE.PixelColor_GetColor(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
