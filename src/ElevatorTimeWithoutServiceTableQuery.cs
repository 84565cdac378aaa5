namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class ElevatorTimeWithoutServiceTableQuery : TableQuery {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the pointer kept by this class, separate from the base class's flag.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer returned by the upcast call and always owns it, whatever
  /// cMemoryOwn says.
  /// </summary>
  internal ElevatorTimeWithoutServiceTableQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Declared new to hide the base class's getCPtr. It returns the pointer kept by this class, not
  /// the one given to the base constructor.
  /// </summary>
  internal static new global::System.Runtime.InteropServices.HandleRef getCPtr(ElevatorTimeWithoutServiceTableQuery obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ElevatorTimeWithoutServiceTableQuery(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base cleanup runs inside the same lock after the derived handle is released, even when
      // the derived handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public void SetElevators(global::System.Collections.Generic.List<GlobalId> elevatorGlobalIds) {
    // Each GlobalId is reduced to its raw handle, so a null entry in the list is sent as a zero
    // pointer.
    massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_SetElevators(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(elevatorGlobalIds, (item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::System.Collections.Generic.List<GlobalId> GetElevators() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_GetElevators(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] result = null;
    Array.Resize(ref result, ret.size);
    // Copies ret.size element pointers. A size of 0 leaves an empty array and yields an empty
    // list.
    System.Runtime.InteropServices.Marshal.Copy(ret.items, result, 0, ret.size);
  
    // Each pointer becomes a new GlobalId constructed with true as its second argument. ToList
    // builds all of them before the method returns.
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(result,
    (cPtr) => new GlobalId(cPtr, true)
                                                                                ));
  }

  public void SetCountIfInRangeType(AgentCountIfInRangeType rangeType) {
    // The range type is sent as its underlying int, and GetCountIfInRangeType casts it back
    // without validation.
    massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_SetCountIfInRangeType(swigCPtr, (int)rangeType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentCountIfInRangeType GetCountIfInRangeType() {
    int ret = massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_GetCountIfInRangeType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentCountIfInRangeType)ret;
  }

  public void SetTableViewType(ElevatorQueryViewType viewType) {
    massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_SetTableViewType(swigCPtr, (int)viewType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ElevatorQueryViewType GetTableViewType() {
    int ret = massmotionPINVOKE.ElevatorTimeWithoutServiceTableQuery_GetTableViewType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (ElevatorQueryViewType)ret;
  }

}
}
