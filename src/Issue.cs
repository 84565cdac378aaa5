/*
 * Wraps a native issue record, reading its category, title, summary and optional description, with
 * text copied out of native byte buffers and decoded as UTF-8. Unlike the derived wrappers, this
 * class is a root: it holds the swigCMemOwn flag, a finalizer and the public Dispose, and it can
 * give up its native pointer through swigRelease. Every native call is followed by a check that
 * rethrows any pending native error.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Issue : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can read and clear ownership; when false, disposal only forgets the
  /// handle without deleting.
  /// </summary>
  protected bool swigCMemOwn;

  internal Issue(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Issue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: the handle is copied before Dispose zeroes it, and the flag is cleared first so
  /// Dispose skips the delete, leaving the caller holding the only live pointer. A non-owning
  /// wrapper throws; null returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Issue obj) {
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
  /// The finalizer passes false, yet an owned pointer is still deleted because Dispose(bool) does
  /// not look at its argument.
  /// </summary>
  ~Issue() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal stops the finalizer from running a second, no-op
  /// Dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_Issue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Issue() : this(massmotionPINVOKE.new_Issue(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public IssueCategory GetIssueCategory() {
    IssueCategory ret = (IssueCategory)massmotionPINVOKE.Issue_GetIssueCategory(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The title is built from exactly p.size bytes, so no terminator is sought and embedded zero
  /// bytes are kept; a size of 0 yields an empty string.
  /// </summary>
  public string GetTitle() {
    massmotionPINVOKE.SizedArray p = massmotionPINVOKE.Issue_GetTitle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

      byte[] titleVet = null;
      Array.Resize(ref titleVet, p.size);
      System.Runtime.InteropServices.Marshal.Copy(p.items, titleVet, 0, p.size);
      return System.Text.Encoding.UTF8.GetString(titleVet);
    }

  public string GetSummary() {
    massmotionPINVOKE.SizedArray p = massmotionPINVOKE.Issue_GetSummary(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

      byte[] summaryVet = null;
      Array.Resize(ref summaryVet, p.size);
      System.Runtime.InteropServices.Marshal.Copy(p.items, summaryVet, 0, p.size);
      return System.Text.Encoding.UTF8.GetString(summaryVet);
    }

  public bool HasDescription() {
    bool ret = massmotionPINVOKE.Issue_HasDescription(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decoded the same way as the title and summary, from exactly p.size UTF-8 bytes.
  /// </summary>
  public string GetDescription() {
    massmotionPINVOKE.SizedArray p = massmotionPINVOKE.Issue_GetDescription(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();

      byte[] descriptionVet = null;
      Array.Resize(ref descriptionVet, p.size);
      System.Runtime.InteropServices.Marshal.Copy(p.items, descriptionVet, 0, p.size);
      return System.Text.Encoding.UTF8.GetString(descriptionVet);
    }

}

}
