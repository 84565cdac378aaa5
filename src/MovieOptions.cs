namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// Stores global movie options
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.MovieOptions options = new MM.MovieOptions();
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// options = mm.MovieOptions()
/// </para>
/// </code>
/// <seealso cref="Pellenex.MassMotion.Plan::CreateMovie"/>
public class MovieOptions : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see whether this instance frees the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal MovieOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MovieOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. It throws if this wrapper does not own it. Ownership
  /// is cleared before Dispose so the object is not deleted, and the handle is returned still
  /// valid. Null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(MovieOptions obj) {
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

  /// <summary>
  /// The finalizer runs only if Dispose() was never called, because Dispose() suppresses it.
  /// </summary>
  ~MovieOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before delete_MovieOptions and zeroing the handle after it make any further
  /// call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_MovieOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  public MovieOptions() : this(massmotionPINVOKE.new_MovieOptions(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the number of movie frames rendered per second of simulation time.
  /// </summary>
  /// <value>The default number of frames per second is <c>15</c>.</value>
  /// <param name="framesPerSecond">The number frames per second of simulation time to be rendered in the movie file.</param>
  public void SetFrameRate(int framesPerSecond) {
    // There is no range check on this side. A rejection by the native side surfaces through the
    // pending-exception check below.
    massmotionPINVOKE.MovieOptions_SetFrameRate(swigCPtr, framesPerSecond);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the playback speed of the movie, relative to real world time.
  /// </summary>
  /// <value>
  /// The default playback speed is <c>1.0</c>.
  /// </value>
  /// <param name="playbackSpeed">A positive multiplier to be applied to the playback speed of the movie file. Less than one decreases the speed of the movie playback and greater than one increases.</param>
  public void SetPlaybackSpeed(double playbackSpeed) {
    massmotionPINVOKE.MovieOptions_SetPlaybackSpeed(swigCPtr, playbackSpeed);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set the movie quality.
  /// </summary>
  /// <value>
  /// The default movie quality is <c>MovieQuality::MOVIE_QUALITY_DRAFT</c>.
  /// </value>
  /// <param name="quality">The desired video compression and image size settings to be applied to the movie.</param>
  /// <see cref="MovieQuality"/>
  public void SetQuality(MovieQuality quality) {
    // The enum crosses as its int value, so its numbering has to match the native side.
    massmotionPINVOKE.MovieOptions_SetQuality(swigCPtr, (int)quality);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
