/*
 * Wraps a native table query that reports an origin–destination matrix, as a TableQuery subclass,
 * with settings for the output kind, the in-range count type and an agent filter. It has no public
 * constructor, so instances come only through the internal pointer constructor. Enum settings
 * cross as ints, and each native call is followed by a rethrow of any pending native exception.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

public class OriginDestinationMatrixTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is given the upcast pointer with ownership true; cMemoryOwn controls only whether the
  /// derived handle is deleted here.
  /// </summary>
  internal OriginDestinationMatrixTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.OriginDestinationMatrixTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OriginDestinationMatrixTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the derived ownership flag before deleting and zeroes the handle, then disposes the
  /// base under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_OriginDestinationMatrixTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    TableQueryTypeId ret = (TableQueryTypeId)massmotionPINVOKE.OriginDestinationMatrixTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOriginDestinationMatrixTableOutput(OriginDestinationMatrixTableOutput odMatrixTableOutput) {
    // The enum is passed as its int value; the returned value is cast back the same way by the
    // getter below.
    massmotionPINVOKE.OriginDestinationMatrixTableQuery_SetOriginDestinationMatrixTableOutput(swigCPtr, (int)odMatrixTableOutput);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public OriginDestinationMatrixTableOutput GetOriginDestinationMatrixTableOutput() {
    OriginDestinationMatrixTableOutput ret = (OriginDestinationMatrixTableOutput)massmotionPINVOKE.OriginDestinationMatrixTableQuery_GetOriginDestinationMatrixTableOutput(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCountIfInRangeType(AgentCountIfInRangeType rangeType) {
    massmotionPINVOKE.OriginDestinationMatrixTableQuery_SetCountIfInRangeType(swigCPtr, (int)rangeType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentCountIfInRangeType GetCountIfInRangeType() {
    AgentCountIfInRangeType ret = (AgentCountIfInRangeType)massmotionPINVOKE.OriginDestinationMatrixTableQuery_GetCountIfInRangeType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter GetAgentFilter() {
    // The filter is produced by instantiateConcreteAgentFilter with false as its ownership
    // argument, unlike the owning wrappers built from native results elsewhere in these files.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.OriginDestinationMatrixTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    // A null filter is passed as a zero handle.
    massmotionPINVOKE.OriginDestinationMatrixTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
