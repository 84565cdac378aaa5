/*
 * Wraps a native view object behind a managed handle and forwards each display, playback and
 * capture call to the native layer through massmotionPINVOKE. Instances come from the two
 * CreateFrom factories, which take ownership of the native view, or from the internal constructor.
 * Every forwarding method passes swigCPtr and then checks SWIGPendingException, so an error raised
 * on the native side surfaces as a managed exception right after the call returns. After Dispose
 * the handle is zero, and later calls pass that zero handle to the native layer.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class View : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable by the garbage
  /// collector until a native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal; false when the pointer is
  /// only borrowed.
  /// </summary>
  private bool swigCMemOwnBase;
  
  internal View(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Lets other wrappers pass a View into native calls; a null View becomes a zero handle rather
  /// than causing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(View obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only for wrappers that were never disposed explicitly, and releases the native object
  /// with disposing set to false.
  /// </summary>
  ~View() {
    Dispose(false);
  }
  
  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native object is already released, so the finalizer
    // would only find a zero handle.
    GC.SuppressFinalize(this);
  }
  
  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both deleting the same native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // The flag is cleared before the delete so a repeated Dispose never deletes twice; the
          // handle is zeroed even for borrowed pointers, so the wrapper stops referring to them.
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_View(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Close() {
    massmotionPINVOKE.View_Close(swigCPtr);
    // SWIGPendingException holds an error recorded during the native call, and Retrieve takes it
    // so it is thrown here in managed code; the same check follows every native call below.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public static View CreateFrom(Project project) {
    IntPtr cPtr = massmotionPINVOKE.View_CreateFrom__SWIG_0(Project.getCPtr(project));
    // A zero pointer yields null instead of a wrapper; otherwise the new wrapper owns the native
    // view. The pending check runs after wrapping, so if it throws, the wrapper is left to the
    // finalizer.
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static View CreateFrom(Simulation simulation) {
    // Same as the Project overload, but the native view is built from a Simulation.
    IntPtr cPtr = massmotionPINVOKE.View_CreateFrom__SWIG_1(Simulation.getCPtr(simulation));
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackgroundColor(Color color) {
    massmotionPINVOKE.View_SetBackgroundColor(swigCPtr, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextColor(Color color) {
    massmotionPINVOKE.View_SetTextColor(swigCPtr, Color.getCPtr(color));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAnimatedAvatarsEnabled(bool enabled) {
    massmotionPINVOKE.View_SetAnimatedAvatarsEnabled(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCustomAvatarsEnabled(bool enabled) {
    massmotionPINVOKE.View_SetCustomAvatarsEnabled(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHideAgentsOnHiddenFloors(bool bEnabled) {
    massmotionPINVOKE.View_SetHideAgentsOnHiddenFloors(swigCPtr, bEnabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ApplyBookmark(Bookmark bookmark) {
    massmotionPINVOKE.View_ApplyBookmark(swigCPtr, Bookmark.getCPtr(bookmark));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPlaybackTime(double timeSec) {
    massmotionPINVOKE.View_SetPlaybackTime(swigCPtr, timeSec);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ShowTime() {
    massmotionPINVOKE.View_ShowTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void HideTime() {
    massmotionPINVOKE.View_HideTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewpoint(Viewpoint viewpoint) {
    massmotionPINVOKE.View_SetViewpoint(swigCPtr, Viewpoint.getCPtr(viewpoint));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetResolution(int width, int height) {
    massmotionPINVOKE.View_SetResolution(swigCPtr, width, height);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ShowMap(string mapName) {
    // The map name is passed as a massmotionPINVOKE.SizedArray built from the string, the form
    // these bindings use for text sent to native code.
    massmotionPINVOKE.View_ShowMap(swigCPtr, new massmotionPINVOKE.SizedArray(mapName));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearMap() {
    massmotionPINVOKE.View_ClearMap(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CaptureImage(string filePath) {
    // The file path is passed the same way as the map name in ShowMap.
    massmotionPINVOKE.View_CaptureImage(swigCPtr, new massmotionPINVOKE.SizedArray(filePath));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecordMovie(string filePath, double duration, MovieOptions options) {
    // A null options object reaches the native call as a zero handle through getCPtr.
    massmotionPINVOKE.View_RecordMovie(swigCPtr, new massmotionPINVOKE.SizedArray(filePath), duration, MovieOptions.getCPtr(options));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Show() {
    massmotionPINVOKE.View_Show(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Hide() {
    massmotionPINVOKE.View_Hide(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Refresh() {
    massmotionPINVOKE.View_Refresh(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDrawAnimatedAvatar(bool bFlag) {
    massmotionPINVOKE.View_SetDrawAnimatedAvatar(swigCPtr, bFlag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDrawCustomAvatar(bool bFlag) {
    massmotionPINVOKE.View_SetDrawCustomAvatar(swigCPtr, bFlag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScaleAvatarsByRadius(bool bFlag) {
    massmotionPINVOKE.View_SetScaleAvatarsByRadius(swigCPtr, bFlag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsGridDisplayed() {
    // The native result is held until the pending check passes, so a failed query throws instead
    // of returning a value.
    bool ret = massmotionPINVOKE.View_IsGridDisplayed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGridDisplayed(bool displayGrid) {
    massmotionPINVOKE.View_SetGridDisplayed(swigCPtr, displayGrid);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
