/*
 * Wraps a native graph query so managed code can set the simulation run, time range, window size,
 * title, axis labels and the legend and metadata flags, then call Evaluate to get a Graph. Each
 * call passes the query's native handle to a massmotionPINVOKE function and then checks
 * SWIGPendingException, so a native error surfaces as a managed exception once the call returns.
 * The object holds two handles: its own in swigCPtr, and an upcast one given to the SimObject
 * base. Dispose releases the derived handle first, then the base one.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class GraphQuery : SimObject {
  /// <summary>
  /// Native handle for the GraphQuery view of the object; after Dispose it is zero, and any later
  /// call passes that zero handle to the native function.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native GraphQuery. The base is always told it owns
  /// its upcast handle, whatever this flag says.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the pointer converted by GraphQuery_SWIGSmartPtrUpcast with ownership true,
  /// while this class keeps the raw cPtr and the caller's ownership choice.
  /// </summary>
  internal GraphQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.GraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphQuery obj) {
    // A null query maps to a zero handle, so passing null reaches the native function as a null
    // pointer rather than raising a managed NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes check, delete and clear one step, so two Dispose calls on different threads
    // cannot both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // The flag is cleared before the delete so a repeated Dispose finds nothing to delete;
          // base.Dispose still runs every time to release the base handle.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_GraphQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.GraphQuery_GetTypeId(swigCPtr);
    // Errors from the native call are held as pending; this check rethrows one here, and the same
    // check follows every native call in this file.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast straight to TypeId; an integer with no matching member still
    // casts without error.
    return (TypeId)ret;
  }

  public virtual GraphQueryTypeId GetGraphQueryTypeId() {
    int ret = massmotionPINVOKE.GraphQuery_GetGraphQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GraphQueryTypeId)ret;
  }

  public Graph Evaluate() {
    IntPtr cPtr = massmotionPINVOKE.GraphQuery_Evaluate(swigCPtr);
    // A zero pointer from the native call yields null instead of a Graph; any other pointer is
    // wrapped in a Graph created with ownership true.
    Graph ret = (cPtr == IntPtr.Zero) ? null : new Graph(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetSimulationRunId() {
    // Each call wraps the returned native id in a new GlobalId created with ownership true, so
    // every result is a separate wrapper with its own ownership.
    GlobalId ret = new GlobalId(massmotionPINVOKE.GraphQuery_GetSimulationRunId(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSimulationRunId(GlobalId globalId) {
    massmotionPINVOKE.GraphQuery_SetSimulationRunId(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeRange GetTimeRange() {
    // As with GetSimulationRunId, each call returns a new TimeRange wrapper with ownership true.
    TimeRange ret = new TimeRange(massmotionPINVOKE.GraphQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.GraphQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWindowSizeInSeconds(int windowSizeInSeconds) {
    massmotionPINVOKE.GraphQuery_SetWindowSizeInSeconds(swigCPtr, windowSizeInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetWindowSizeInSeconds() {
    int ret = massmotionPINVOKE.GraphQuery_GetWindowSizeInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetTitle() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.GraphQuery_GetTitle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null array allocates one of arr.size bytes. For example, a size of 5
    // copies 5 bytes from arr.items and decodes them as UTF-8; a size of 0 gives an empty array
    // and an empty string.
    byte[] utf8Bytes = null;
    Array.Resize(ref utf8Bytes, arr.size);
    Marshal.Copy(arr.items, utf8Bytes, 0, arr.size);
    return System.Text.Encoding.UTF8.GetString(utf8Bytes);
  }

  public string GetHorizontalLabel() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.GraphQuery_GetHorizontalLabel(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Same copy-and-decode steps as GetTitle, applied to the horizontal label.
    byte[] utf8Bytes = null;
    Array.Resize(ref utf8Bytes, arr.size);
    Marshal.Copy(arr.items, utf8Bytes, 0, arr.size);
    return System.Text.Encoding.UTF8.GetString(utf8Bytes);
  }

  public string GetVerticalLabel() {
    massmotionPINVOKE.SizedArray arr = massmotionPINVOKE.GraphQuery_GetVerticalLabel(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Same copy-and-decode steps as GetTitle, applied to the vertical label.
    byte[] utf8Bytes = null;
    Array.Resize(ref utf8Bytes, arr.size);
    Marshal.Copy(arr.items, utf8Bytes, 0, arr.size);
    return System.Text.Encoding.UTF8.GetString(utf8Bytes);
  }

  public void SetTitle(string title) { 
    // The managed string is packed into a new SizedArray for the call; GetTitle reads the stored
    // title back as UTF-8 bytes.
    massmotionPINVOKE.GraphQuery_SetTitle(swigCPtr, new massmotionPINVOKE.SizedArray(title));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetHorizontalLabel(string horizontalLabel) { 
    massmotionPINVOKE.GraphQuery_SetHorizontalLabel(swigCPtr, new massmotionPINVOKE.SizedArray(horizontalLabel));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVerticalLabel(string verticalLabel) { 
    massmotionPINVOKE.GraphQuery_SetVerticalLabel(swigCPtr, new massmotionPINVOKE.SizedArray(verticalLabel));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsShowLegend() {
    // Reads the flag that SetShowLegend writes.
    bool ret = massmotionPINVOKE.GraphQuery_IsShowLegend(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowLegend(bool showLegend) {
    massmotionPINVOKE.GraphQuery_SetShowLegend(swigCPtr, showLegend);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsShowMetadata() {
    // Reads the flag that SetShowMetadata writes.
    bool ret = massmotionPINVOKE.GraphQuery_IsShowMetadata(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowMetadata(bool showMetadata) {
    massmotionPINVOKE.GraphQuery_SetShowMetadata(swigCPtr, showMetadata);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
