/*
 * Groups process-wide library setup into static calls: Init and Fini, feature logging and output
 * level, the embedded-mode query, and the install, fonts and avatars paths. Strings are sent as
 * SizedArray and come back as byte buffers that are decoded here as UTF-8. An instance only owns a
 * native handle, using the usual Dispose-plus-finalizer pattern. swigRelease hands that handle off
 * while giving up ownership.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Unlike the derived wrappers, this class has no base class and manages its single handle itself.
/// </summary>
public class Sdk : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Sdk(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Sdk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the native object. Otherwise it clears swigCMemOwn before
  /// Dispose, so the object is not deleted, and returns the handle captured before Dispose zeroes
  /// it. A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Sdk obj) {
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
  /// The finalizer passes false. Dispose() suppresses finalization afterwards, so at most one
  /// delete path runs.
  /// </summary>
  ~Sdk() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, deletes only when the object is owned and clears the flag first. The handle is
  /// zeroed either way, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_Sdk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool Init() {
    bool ret = massmotionPINVOKE.Sdk_Init();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Fini() {
    massmotionPINVOKE.Sdk_Fini();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SetFeatureLoggingEnabled(bool bEnabled) {
    massmotionPINVOKE.Sdk_SetFeatureLoggingEnabled(bEnabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsFeatureLoggingEnabled() {
    bool ret = massmotionPINVOKE.Sdk_IsFeatureLoggingEnabled();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetOutputLevel(LogOutputLevel outputLevel) {
    // The enum is sent as its underlying int value.
    massmotionPINVOKE.Sdk_SetOutputLevel((int)outputLevel);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsEmbedded() {
    bool ret = massmotionPINVOKE.Sdk_IsEmbedded();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool SetInstallPath(string installPath) {
    // The path string is marshalled into a SizedArray. The bool result comes straight from the
    // native call.
    bool ret = massmotionPINVOKE.Sdk_SetInstallPath(new massmotionPINVOKE.SizedArray(installPath));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies ret.size bytes and decodes them as UTF-8. A size of 0 gives an empty string.
  /// </summary>
  public static string GetInstallPath() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Sdk_GetInstallPath();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();byte[] arr = null;
  Array.Resize(ref arr, ret.size);
  Marshal.Copy(ret.items, arr, 0, ret.size);
  return System.Text.Encoding.UTF8.GetString(arr);
 }

  public static void SetFontsPath(string fontsDir) {
    massmotionPINVOKE.Sdk_SetFontsPath(new massmotionPINVOKE.SizedArray(fontsDir));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same copy-and-decode steps as GetInstallPath.
  /// </summary>
  public static string GetFontsPath() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Sdk_GetFontsPath();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();byte[] arr = null;
  Array.Resize(ref arr, ret.size);
  Marshal.Copy(ret.items, arr, 0, ret.size);
  return System.Text.Encoding.UTF8.GetString(arr);
 }

  public static void SetAvatarsPath(string avatarsDir) {
    massmotionPINVOKE.Sdk_SetAvatarsPath(new massmotionPINVOKE.SizedArray(avatarsDir));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same copy-and-decode steps as GetInstallPath.
  /// </summary>
  public static string GetAvatarsPath() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Sdk_GetAvatarsPath();
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();byte[] arr = null;
  Array.Resize(ref arr, ret.size);
  Marshal.Copy(ret.items, arr, 0, ret.size);
  return System.Text.Encoding.UTF8.GetString(arr);
 }

}

}
