/*
 * Wraps a native graph. It reads the title, axis labels, time range in seconds and series out of
 * native memory, and can export the graph to a CSV file. String getters copy ret.size bytes and
 * decode them as UTF-8. GetSeries copies an array of pointers and wraps each one as an owning
 * Series. Every native call is followed by a pending-exception check.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class Graph : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Graph(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Graph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graph() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owning wrapper calls delete_Graph once: the flag is cleared first and the handle zeroed, so
  /// later Dispose or finalizer runs skip the body.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Graph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string GetTitle() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Graph_GetTitle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // A zero size gives an empty title. The bytes are read as UTF-8, so character count can differ
    // from byte count; for example, a 5-byte buffer holding one two-byte character decodes to 4
    // characters.
    Byte[] buffer = new Byte[ret.size];
    Marshal.Copy(ret.items, buffer, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(buffer);
  }

  public string GetXLabel() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Graph_GetXLabel(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    Byte[] buffer = new Byte[ret.size];
    Marshal.Copy(ret.items, buffer, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(buffer);
  }

  public string GetYLabel() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Graph_GetYLabel(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    Byte[] buffer = new Byte[ret.size];
    Marshal.Copy(ret.items, buffer, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(buffer);
  }

  /// <summary>
  /// The start and end times are whole seconds returned as int.
  /// </summary>
  public int GetStartTimeInSeconds() {
    int ret = massmotionPINVOKE.Graph_GetStartTimeInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetEndTimeInSeconds() {
    int ret = massmotionPINVOKE.Graph_GetEndTimeInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<Series> GetSeries() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Graph_GetSeries(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Each copied pointer becomes its own owning Series; for example, size 2 yields a list of two.
    IntPtr[] intermediateClassVector = new IntPtr[ret.size];
    Marshal.Copy(ret.items, intermediateClassVector, 0, ret.size);
    return new List<Series>(intermediateClassVector.Select(cPtr => new Series(cPtr, true)));
  }

  public void ExportCsv(string fileName) {
    // fileName is passed as a SizedArray, and a failed export surfaces only through the
    // pending-exception check below.
    massmotionPINVOKE.Graph_ExportCsv(swigCPtr, new massmotionPINVOKE.SizedArray(fileName));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
