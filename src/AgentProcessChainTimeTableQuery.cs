/*
 * Wraps a native process chain time table query under TableQuery, holding an agent filter plus
 * lists of starting and ending server ids. The server lists cross the boundary as SizedArray
 * values. Getters copy the native pointer array into managed memory and wrap each pointer as a
 * GlobalId, while setters flatten a managed list into raw handles. Every native call is followed
 * by a check that rethrows any pending native exception.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{
public class AgentProcessChainTimeTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AgentProcessChainTimeTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentProcessChainTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentProcessChainTimeTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentProcessChainTimeTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentProcessChainTimeTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentProcessChainTimeTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentProcessChainTimeTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetStartingServers() {
    // The pending-exception check runs before ret is read, so size and items are only used after
    // the native call succeeded.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentProcessChainTimeTableQuery_GetStartingServers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] retPtr = null;
    // Resizing a null array allocates a fresh one of ret.size entries; a size of 0 yields an empty
    // array and therefore an empty list.
    Array.Resize(ref retPtr, ret.size);
    // Copies ret.size pointers out of the native block; for example, a size of 3 copies three
    // pointers, which become three GlobalId objects in the returned list.
    Marshal.Copy(ret.items, retPtr, 0, ret.size);
    // Each GlobalId is created with true as its second argument, and the list is materialised here
    // so no lazy query outlives the call.
    return Enumerable.ToList(Enumerable.Select(retPtr, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetStartingServers(System.Collections.Generic.List<GlobalId> startingServerIds) {
    // Each list item is reduced to its raw handle; a null entry becomes IntPtr.Zero through
    // GlobalId.getCPtr.
    massmotionPINVOKE.AgentProcessChainTimeTableQuery_SetStartingServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(startingServerIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetEndingServers() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentProcessChainTimeTableQuery_GetEndingServers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] retPtr = null;
    Array.Resize(ref retPtr, ret.size);
    Marshal.Copy(ret.items, retPtr, 0, ret.size);
    return Enumerable.ToList(Enumerable.Select(retPtr, cPtr => new GlobalId(cPtr, true)));
  }

  public void SetEndingServers(System.Collections.Generic.List<GlobalId> endingServerIds) {
    // Uses the same item-to-handle conversion as SetStartingServers, applied to the ending server
    // list.
    massmotionPINVOKE.AgentProcessChainTimeTableQuery_SetEndingServers(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(endingServerIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
