/*
 * Wraps a native exception object behind a handle, paired with an ownership flag that decides
 * whether disposal deletes the native object. Building one from a message creates and owns the
 * native object, and GetMessage reads the native message bytes back as UTF-8 text. Dispose, the
 * finalizer and swigRelease all end in Dispose(bool), which clears the handle so later calls do
 * nothing.
 */
namespace Pellenex.MassMotion {
/// <summary>
/// Base class exception type for API exceptions.
/// </summary>
public class Exception :  global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is set false before deletion or release so
  /// the deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Exception(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Exception obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: ownership is dropped before Dispose, so Dispose only
  /// zeroes the handle, and the returned copy still holds the old pointer. A wrapper that does not
  /// own its memory throws; a null argument yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Exception obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Exception() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the check, delete and clear steps from running twice at once on the same
    // wrapper.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_Exception(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

/// <summary>
/// constructor.
/// - <paramref name="message">Instance specific exception description stored on the Exception instance.</paramref>
/// </summary>

  public Exception(string message) : this(massmotionPINVOKE.new_Exception(new massmotionPINVOKE.SizedArray(message)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns a string containing additional instance specific description about the exception.
/// </summary>

  public string GetMessage() {
    massmotionPINVOKE.SizedArray cPtr = massmotionPINVOKE.Exception_GetMessage(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Copies size bytes from the native buffer into a managed array; a size of zero gives an empty
    // string.
    byte[] __csarray=null;
    global::System.Array.Resize<byte>(ref __csarray, cPtr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(cPtr.items, __csarray, 0, cPtr.size);
    return global::System.Text.Encoding.UTF8.GetString((byte[])__csarray);
  }

}

}
