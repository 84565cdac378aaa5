/*
 * Wraps a native simulation-run object, a SimObject, and manages its link to a file. Connect
 * passes a file path, IsConnected and Disconnect query and end the link, and GetDatabaseFileName
 * reads the name back. Strings cross the boundary as sized byte arrays, and returned bytes are
 * decoded as UTF-8.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class SimulationRun : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base owns the upcast pointer, while the derived flag records whether the caller gave
  /// ownership.
  /// </summary>
  internal SimulationRun(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SimulationRun_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SimulationRun obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SimulationRun(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.SimulationRun_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Connect(string filePath) {
    // The path is wrapped in a SizedArray for the native call, and the native bool result is
    // returned unchanged.
    bool ret = massmotionPINVOKE.SimulationRun_Connect(swigCPtr, new massmotionPINVOKE.SizedArray(filePath));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDatabaseFileName() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.SimulationRun_GetDatabaseFileName(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The byte array is sized from ret.size and filled from native memory before decoding. A size
    // of 0 yields an empty string.
    byte[] bytes = null;
    Array.Resize(ref bytes, ret.size);
    Marshal.Copy(ret.items, bytes, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(bytes);
  }

  public bool IsConnected() {
    bool ret = massmotionPINVOKE.SimulationRun_IsConnected(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Disconnect() {
    massmotionPINVOKE.SimulationRun_Disconnect(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
