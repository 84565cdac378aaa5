/*
 * Wraps a native trip built either from a list of node ids or from an entry id and an exit id,
 * plus start and end boundary methods. Both constructors create an owning wrapper, pass the enums
 * as their int values and rethrow any pending native error. GetNodeGlobalIds reads the native
 * sized array of node pointers and wraps each one as an owning GlobalId. The boundary getters cast
 * the native ints back to the enum.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class Trip : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal Trip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Trip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Trip() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Trip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each GlobalId is reduced to its raw handle for the native sized array, and a null item becomes
  /// a zero pointer. Enum arguments are passed as their underlying int.
  /// </summary>
  public Trip(List<GlobalId> globalId, TripBoundaryMethod startNodeType, TripBoundaryMethod endNodeType) : this(massmotionPINVOKE.new_Trip__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(globalId, (item) => { return Pellenex.MassMotion.GlobalId.getCPtr(item).Handle; }), (int)startNodeType, (int)endNodeType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null entry or exit id is passed as a zero handle.
  /// </summary>
  public Trip(GlobalId entryObject, GlobalId exitObject, TripBoundaryMethod startNodeType, TripBoundaryMethod endNodeType) : this(massmotionPINVOKE.new_Trip__SWIG_1(GlobalId.getCPtr(entryObject), GlobalId.getCPtr(exitObject), (int)startNodeType, (int)endNodeType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetNodeGlobalIds() {
    massmotionPINVOKE.SizedArray unmanagedArray = massmotionPINVOKE.Trip_GetNodeGlobalIds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] cObjs = null;
    Array.Resize(ref cObjs, unmanagedArray.size);
    Marshal.Copy(unmanagedArray.items, cObjs, 0, unmanagedArray.size);
    // Each id is owning, so disposing a returned GlobalId deletes its native object. An empty
    // array gives an empty list.
    return cObjs.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public TripBoundaryMethod GetStartNodeType() {
    int ret = massmotionPINVOKE.Trip_GetStartNodeType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The raw int is cast to the enum with no range check.
    return (TripBoundaryMethod)ret;
  }

  public TripBoundaryMethod GetEndNodeType() {
    int ret = massmotionPINVOKE.Trip_GetEndNodeType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TripBoundaryMethod)ret;
  }

}

}
