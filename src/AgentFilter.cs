/*
 * Wraps a native agent filter as a tree of composable conditions, offering static factories for
 * single conditions and combinators plus instance methods for type, cloning and child access.
 * Every native call is followed by a check for a pending exception that is rethrown in managed
 * code. Filters returned through instantiateConcreteAgentFilter receive different ownership flags:
 * Clone, GetChildFilters and GetAllNestedChildFilters hand ownership to the caller, while the
 * factories, And, Or and GetChildFilter do not. Disposal is shared between an explicit Dispose and
 * a finalizer, and derived wrappers chain into Dispose(bool).
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

public class AgentFilter : IDisposable {
  /// <summary>
  /// Native pointer; set to a zero handle once disposed, after which methods pass zero to native
  /// code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native filter; cleared before the delete so it
  /// happens at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Unlike the derived wrappers there is no upcast step; cPtr is stored as given and ownership
  /// follows cMemoryOwn.
  /// </summary>
  internal AgentFilter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentFilter obj) {
    // A null filter becomes a zero handle, letting null reach native calls such as And or Negated.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AgentFilter() {
    // Finalizer path; it does the same work as explicit disposal because Dispose(bool) ignores its
    // flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit disposal avoids a second Dispose from the finalizer
    // thread.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so the finalizer and an explicit Dispose cannot both delete; the disposing flag is
    // not consulted.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_AgentFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool IsTimeVarying() {
    bool ret = massmotionPINVOKE.AgentFilter_IsTimeVarying(swigCPtr);
    // Native errors are held as pending and rethrown here, discarding ret.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AgentFilterTypeId GetAgentFilterTypeId() {
    int ret = massmotionPINVOKE.AgentFilter_GetAgentFilterTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Cast unchecked, so unknown native ids appear as undefined enum values.
    return (AgentFilterTypeId)ret;
  }

  public virtual AgentFilter Clone() {
    // true: the clone belongs to the caller, and disposing it deletes only the copy.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetChildFilterCount() {
    int ret = massmotionPINVOKE.AgentFilter_GetChildFilterCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AgentFilter GetChildFilter(int filterIndex) {
    // false: the child wrapper does not own its pointer, unlike the ones from GetChildFilters.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_GetChildFilter(swigCPtr, filterIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These wrappers are built through instantiateConcreteAgentFilter, as GetChildFilter is, and
  /// own their pointers.
  /// </summary>
  public virtual System.Collections.Generic.List<AgentFilter> GetChildFilters() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentFilter_GetChildFilters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    // A null array resized to ret.size gives an empty list when size is 0.
    System.Array.Resize(ref arr, ret.size);
    Marshal.Copy(ret.items, arr, 0, ret.size);
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true)));
  }

  public System.Collections.Generic.List<AgentFilter> GetAllNestedChildFilters() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.AgentFilter_GetAllNestedChildFilters(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] arr = null;
    System.Array.Resize(ref arr, ret.size);
    Marshal.Copy(ret.items, arr, 0, ret.size);
    // Unpacked like GetChildFilters, and each wrapper is created owning (true) its pointer.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(arr, cPtr => massmotionPINVOKE.instantiateConcreteAgentFilter(cPtr, true)));
  }

  public static AgentFilter AllOf(System.Collections.Generic.List<AgentFilter> filters) {
    // Each filter is passed by its handle (a null item becomes zero); the resulting wrapper does
    // not own (false) the returned pointer.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_AllOf(massmotionPINVOKE.SizedArray.FromObjects<AgentFilter>(filters, item => getCPtr(item).Handle)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter AnyOf(System.Collections.Generic.List<AgentFilter> filters) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_AnyOf(massmotionPINVOKE.SizedArray.FromObjects<AgentFilter>(filters, item => getCPtr(item).Handle)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter EnteredAt(GlobalId portalId) {
    // A null portalId sends a zero handle; the returned wrapper is non-owning, as with every
    // factory below.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_EnteredAt(GlobalId.getCPtr(portalId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter ExitedAt(GlobalId portalId) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_ExitedAt(GlobalId.getCPtr(portalId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter HoldingToken(GlobalId tokenId) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_HoldingToken(GlobalId.getCPtr(tokenId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter InArea(GlobalId areaId) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_InArea(GlobalId.getCPtr(areaId)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter InTrip(Trip trip) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_InTrip(Trip.getCPtr(trip)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter IsEver(AgentFilter agentFilter) {
    // Takes an existing filter by handle and returns a new non-owning wrapper for the native
    // result.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_IsEver(AgentFilter.getCPtr(agentFilter)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter Negated(AgentFilter agentFilter) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_Negated(AgentFilter.getCPtr(agentFilter)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AgentFilter NoneOf(System.Collections.Generic.List<AgentFilter> filters) {
    // Same handle conversion and non-owning result as AllOf and AnyOf.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_NoneOf(massmotionPINVOKE.SizedArray.FromObjects<AgentFilter>(filters, item => getCPtr(item).Handle)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter And(AgentFilter other) {
    // Sends this filter's handle and the other's (zero if other is null); the result wrapper does
    // not own its pointer.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_And(swigCPtr, AgentFilter.getCPtr(other)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentFilter Or(AgentFilter other) {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentFilter_Or(swigCPtr, AgentFilter.getCPtr(other)), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
