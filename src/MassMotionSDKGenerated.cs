/*
 * Exposes native simulation objects (a population count graph query, a population source, a portal
 * and an agent profile) as managed classes that forward each call to the native library through
 * massmotionPINVOKE. Each wrapper holds a HandleRef to its native pointer and an ownership flag.
 * Dispose deletes the native object only when that flag is set, then zeroes the handle, and
 * derived classes go on to the base Dispose. The public methods check SWIGPendingException.Pending
 * after each native call and rethrow, so a native error becomes a managed exception before any
 * result is returned. Lists cross the boundary as SizedArray blocks of pointers or doubles, which
 * are copied into managed lists.
 */
namespace Pellenex.MassMotion {
/// <summary>
/// Configures a graph query with a set of area ids and an optional agent filter. It keeps its own
/// native pointer alongside the upcast pointer held by the GraphQuery base.
/// </summary>
public class PopulationCountGraphQuery : GraphQuery {
  /// <summary>
  /// Native pointer for this derived view. It is replaced by a zero HandleRef on disposal, so a
  /// later Dispose skips the delete. Wrapping it in a HandleRef keeps this object reachable while a
  /// native call is using the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared just before the delete, so
  /// a repeated Dispose or the finalizer cannot delete the same object twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer with ownership true, while cMemoryOwn governs only
  /// this class's own pointer. The base constructor runs before this body, so the upcast pointer is
  /// set up before the derived fields are.
  /// </summary>
  internal PopulationCountGraphQuery(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.PopulationCountGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle, so callers can pass null straight to native code.
  /// Ownership is not transferred.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PopulationCountGraphQuery obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer first and then calls base.Dispose inside the same lock, so the
  /// base can release its upcast pointer. Locking on this serialises Dispose calls on one instance.
  /// On a second call the handle is already zero, so only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Clearing the flag before the native delete means any re-entry into Dispose sees no
          // ownership and skips the delete.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_PopulationCountGraphQuery(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts the native integer straight to the enum. C# does not check enum casts, so a value the
  /// enum does not define comes back as an unnamed GraphQueryTypeId.
  /// </summary>
  public override GraphQueryTypeId GetGraphQueryTypeId() {
    GraphQueryTypeId ret = (GraphQueryTypeId)massmotionPINVOKE.PopulationCountGraphQuery_GetGraphQueryTypeId(swigCPtr);
    // Native errors are stored in a pending slot rather than thrown across the boundary. This
    // check rethrows the stored error, so ret is only returned after a successful call.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each GlobalId is reduced to its raw native handle with getCPtr(item).Handle, so a null entry
  /// adds a zero pointer to the packed array. FromObjects builds the SizedArray that carries these
  /// pointers to the native setter.
  /// </summary>
  public void SetAreaIds(global::System.Collections.Generic.List<GlobalId> areas) {
    massmotionPINVOKE.PopulationCountGraphQuery_SetAreaIds(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(areas, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AgentFilter.getCPtr turns a null filter into a zero handle, so null is passed through to
  /// native code as a zero pointer rather than failing here.
  /// </summary>
  public void SetAgentFilter(AgentFilter filter) {
    massmotionPINVOKE.PopulationCountGraphQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(filter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the clear request to native code with no arguments other than this query's handle.
  /// </summary>
  public void ClearFilter() {
    massmotionPINVOKE.PopulationCountGraphQuery_ClearFilter(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Pellenex.MassMotion {
/// <summary>
/// Root wrapper with no managed base class. It implements IDisposable itself and has a finalizer,
/// so an undisposed instance still releases the native object it owns.
/// </summary>
public class PopulationSource : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the root class. It plays the same role as the derived flags, but is named
  /// Base because this class sits at the bottom of the Dispose chain.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Stores the pointer as given, with no upcast, because this class is the root of its hierarchy.
  /// </summary>
  internal PopulationSource(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PopulationSource obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose() suppresses finalization.
  /// Dispose(bool) does not read its disposing argument, so this path frees exactly what an
  /// explicit Dispose would.
  /// </summary>
  ~PopulationSource() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the cleanup, so the finalizer does not repeat work that has
  /// already been done.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so derived wrappers can release their own pointer and then call this. The zero-handle
  /// check makes extra calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_PopulationSource(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every method in this class it is virtual, so a derived wrapper can override any accessor.
  /// </summary>
  public virtual EventPopulationTypeId GetPopulationSourceTypeId() {
    EventPopulationTypeId ret = (EventPopulationTypeId)massmotionPINVOKE.PopulationSource_GetPopulationSourceTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a SizedArray of pointers. These are copied into an IntPtr array and each
  /// is wrapped in a GlobalId with ownership true, so disposing an element deletes its native id.
  /// For example, size 3 yields three owning GlobalId wrappers, and size 0 yields an empty list.
  /// </summary>
  public virtual global::System.Collections.Generic.List<GlobalId> GetOrigins() {
    massmotionPINVOKE.SizedArray retPINVOKE = massmotionPINVOKE.PopulationSource_GetOrigins(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Starts from an empty array and resizes it to size. A size of zero leaves it empty, and
    // Marshal.Copy then copies nothing.
    global::System.IntPtr[] ptrs = new global::System.IntPtr[]{};
    global::System.Array.Resize(ref ptrs, retPINVOKE.size);
    global::System.Runtime.InteropServices.Marshal.Copy(retPINVOKE.items, ptrs, 0, retPINVOKE.size);
    // ToList runs the Select at once, so each wrapper is created exactly once. A lazy sequence
    // would create new owning wrappers on every enumeration.
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, (global::System.IntPtr cPtr) => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// Answers from native code whether this source holds origin weights. GetOriginWeights and
  /// GetOriginWeightPairs read those weights.
  /// </summary>
  public virtual bool HasOriginWeights() {
    bool ret = massmotionPINVOKE.PopulationSource_HasOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies size doubles out of the native buffer into a managed array, then frees the buffer with
  /// FreeCoTaskMem. The native side must therefore have allocated it with the COM task allocator.
  /// For example, size 2 yields a two-element List&lt;double&gt;.
  /// </summary>
  public virtual global::System.Collections.Generic.List<double> GetOriginWeights() {
    massmotionPINVOKE.SizedArray retPINVOKE = massmotionPINVOKE.PopulationSource_GetOriginWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[retPINVOKE.size];
    global::System.Runtime.InteropServices.Marshal.Copy(retPINVOKE.items, ret, 0, retPINVOKE.size);
    // Must come after the copy. Freeing first would make Marshal.Copy read released memory.
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(retPINVOKE.items);
    return new global::System.Collections.Generic.List<double>(ret);
  }

  /// <summary>
  /// Same pointer-array pattern as GetOrigins. Each pointer is wrapped as an IdValuePair with
  /// ownership true, so every element deletes its own native pair when disposed.
  /// </summary>
  public virtual global::System.Collections.Generic.List<IdValuePair> GetOriginWeightPairs() {
    massmotionPINVOKE.SizedArray retPINVOKE = massmotionPINVOKE.PopulationSource_GetOriginWeightPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] ptrs = new global::System.IntPtr[]{};
    global::System.Array.Resize(ref ptrs, retPINVOKE.size);
    global::System.Runtime.InteropServices.Marshal.Copy(retPINVOKE.items, ptrs, 0, retPINVOKE.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, (global::System.IntPtr cPtr) => new IdValuePair(cPtr, true)));
  }

  /// <summary>
  /// Mirrors GetOrigins for destinations. Each GlobalId in the list owns its native object.
  /// </summary>
  public virtual global::System.Collections.Generic.List<GlobalId> GetDestinations() {
    massmotionPINVOKE.SizedArray retPINVOKE = massmotionPINVOKE.PopulationSource_GetDestinations(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] ptrs = new global::System.IntPtr[]{};
    global::System.Array.Resize(ref ptrs, retPINVOKE.size);
    global::System.Runtime.InteropServices.Marshal.Copy(retPINVOKE.items, ptrs, 0, retPINVOKE.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, (global::System.IntPtr cPtr) => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// Destination counterpart of HasOriginWeights, answered by native code.
  /// </summary>
  public virtual bool HasDestinationWeights() {
    bool ret = massmotionPINVOKE.PopulationSource_HasDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Destination counterpart of GetOriginWeights. The buffer is freed only after its doubles have
  /// been copied into the managed array.
  /// </summary>
  public virtual global::System.Collections.Generic.List<double> GetDestinationWeights() {
    massmotionPINVOKE.SizedArray retPINVOKE = massmotionPINVOKE.PopulationSource_GetDestinationWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    double[] ret = new double[retPINVOKE.size];
    global::System.Runtime.InteropServices.Marshal.Copy(retPINVOKE.items, ret, 0, retPINVOKE.size);
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(retPINVOKE.items);
    return new global::System.Collections.Generic.List<double>(ret);
  }

  /// <summary>
  /// Destination counterpart of GetOriginWeightPairs. Each IdValuePair owns its native pair.
  /// </summary>
  public virtual global::System.Collections.Generic.List<IdValuePair> GetDestinationWeightPairs() {
    massmotionPINVOKE.SizedArray retPINVOKE = massmotionPINVOKE.PopulationSource_GetDestinationWeightPairs(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] ptrs = new global::System.IntPtr[]{};
    global::System.Array.Resize(ref ptrs, retPINVOKE.size);
    global::System.Runtime.InteropServices.Marshal.Copy(retPINVOKE.items, ptrs, 0, retPINVOKE.size);
    return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Select(ptrs, (global::System.IntPtr cPtr) => new IdValuePair(cPtr, true)));
  }

  /// <summary>
  /// Unchecked enum cast of the native value, as in the other TypeId getters.
  /// </summary>
  public virtual DestinationAssignment GetDestinationAssignment() {
    DestinationAssignment ret = (DestinationAssignment)massmotionPINVOKE.PopulationSource_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a double, so the count may hold a fractional value.
  /// </summary>
  public virtual double GetTotalPopulationCount() {
    double ret = massmotionPINVOKE.PopulationSource_GetTotalPopulationCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unchecked enum cast of the native arrival type.
  /// </summary>
  public virtual PopulationArrivalTypeId GetPopulationArrivalTypeId() {
    PopulationArrivalTypeId ret = (PopulationArrivalTypeId)massmotionPINVOKE.PopulationSource_GetPopulationArrivalTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer duration in seconds, taken straight from native code.
  /// </summary>
  public virtual int GetPopulationArrivalDurationInSeconds() {
    int ret = massmotionPINVOKE.PopulationSource_GetPopulationArrivalDurationInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace Pellenex.MassMotion {
/// <summary>
/// Wraps a NetworkObject that can act as an entrance or exit. It holds a goal line, a placement
/// mode and optional enter and waypoint actions.
/// </summary>
public class Portal : NetworkObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true, and cMemoryOwn applies only to this
  /// class's pointer.
  /// </summary>
  internal Portal(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Portal_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Portal obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the Portal pointer if owned, zeroes it, then lets NetworkObject release its upcast
  /// pointer, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Portal(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides the base type id, so a Portal reports its own TypeId from native code.
  /// </summary>
  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Portal_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each role is queried separately from native code.
  /// </summary>
  public bool IsEntrance() {
    bool ret = massmotionPINVOKE.Portal_IsEntrance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native query from IsEntrance, so both results are read on their own.
  /// </summary>
  public bool IsExit() {
    bool ret = massmotionPINVOKE.Portal_IsExit(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The LineSeg3d wrapper is created with ownership true, so the caller disposes it and that
  /// deletes the native segment it received.
  /// </summary>
  public LineSeg3d GetGoalLine() {
    LineSeg3d ret = new LineSeg3d(massmotionPINVOKE.Portal_GetGoalLine(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentInitialPlacement GetAgentInitialPlacement() {
    AgentInitialPlacement ret = (AgentInitialPlacement)massmotionPINVOKE.Portal_GetAgentInitialPlacement(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed across as its int value, and native code does the interpretation.
  /// </summary>
  public void SetAgentInitialPlacement(AgentInitialPlacement agentInitialPlacement) {
    massmotionPINVOKE.Portal_SetAgentInitialPlacement(swigCPtr, (int)agentInitialPlacement);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether an enter action is set, which GetEnterActionCopy returns as a copy.
  /// </summary>
  public bool HasEnterAction() {
    bool ret = massmotionPINVOKE.Portal_HasEnterAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetEnterActionCopy() {
    // The wrapper is created with ownership true, so Dispose on it deletes the native copy of the
    // action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Portal_GetEnterActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AgentAction.getCPtr maps a null action to a zero handle, which is what native code receives.
  /// </summary>
  public void SetEnterAction(AgentAction agentAction) {
    massmotionPINVOKE.Portal_SetEnterAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether a waypoint action is set, which GetWaypointActionCopy returns as a copy.
  /// </summary>
  public bool HasWaypointAction() {
    bool ret = massmotionPINVOKE.Portal_HasWaypointAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetWaypointActionCopy() {
    // The wrapper is created with ownership true, so disposing it deletes the native copy of the
    // action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Portal_GetWaypointActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null action is passed to native code as a zero handle.
  /// </summary>
  public void SetWaypointAction(AgentAction agentAction) {
    massmotionPINVOKE.Portal_SetWaypointAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a SimObject holding agent attributes: size, speed, cost and personal-space distributions,
/// movement limits, an initial action, and optional network and avatar ids.
/// </summary>
public class Profile : SimObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// As in the other derived wrappers, the base always owns its upcast pointer, and cMemoryOwn
  /// covers only the Profile pointer.
  /// </summary>
  internal Profile(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Profile_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Profile obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the Profile pointer if owned, then hands on to SimObject.Dispose under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Profile(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides the base type id, so a Profile reports its own TypeId from native code.
  /// </summary>
  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Profile_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Distribution wrapper is created with ownership false, so disposing it does not delete the
  /// native distribution. This differs from the action getters, which return owning copies.
  /// </summary>
  public Distribution GetRadiusDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetRadiusDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The distribution is passed by its handle, and a null becomes a zero handle.
  /// </summary>
  public void SetRadiusDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetRadiusDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the radius from a single double rather than from a Distribution object.
  /// </summary>
  public void SetRadius(double radius) {
    massmotionPINVOKE.Profile_SetRadius(swigCPtr, radius);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AgentDirectionBias GetAgentDirectionBias() {
    AgentDirectionBias ret = (AgentDirectionBias)massmotionPINVOKE.Profile_GetAgentDirectionBias(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed across as the enum's int value.
  /// </summary>
  public void SetAgentDirectionBias(AgentDirectionBias agentDirectionBias) {
    massmotionPINVOKE.Profile_SetAgentDirectionBias(swigCPtr, (int)agentDirectionBias);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, as with GetRadiusDistribution.
  /// </summary>
  public Distribution GetSpeedDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetSpeedDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpeedDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetSpeedDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain double read with no managed range check, so any value native code returns is passed
  /// through.
  /// </summary>
  public double GetSpeedShuffleFactor() {
    double ret = massmotionPINVOKE.Profile_GetSpeedShuffleFactor(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is done on the managed side, so any double reaches native code.
  /// </summary>
  public void SetSpeedShuffleFactor(double factor) {
    massmotionPINVOKE.Profile_SetSpeedShuffleFactor(swigCPtr, factor);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the turn-rate cap in degrees, as the method name states.
  /// </summary>
  public double GetTurnRateCapInDegreesAtMaxSpeed() {
    double ret = massmotionPINVOKE.Profile_GetTurnRateCapInDegreesAtMaxSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cap is forwarded as given, with no conversion or validation.
  /// </summary>
  public void SetTurnRateCapInDegreesAtMaxSpeed(double cap) {
    massmotionPINVOKE.Profile_SetTurnRateCapInDegreesAtMaxSpeed(swigCPtr, cap);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain double getter, forwarded from native code.
  /// </summary>
  public double GetAccelerationForwardMax() {
    double ret = massmotionPINVOKE.Profile_GetAccelerationForwardMax(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed through without validation.
  /// </summary>
  public void SetAccelerationForwardMax(double max) {
    massmotionPINVOKE.Profile_SetAccelerationForwardMax(swigCPtr, max);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper; disposing it leaves the native distribution in place.
  /// </summary>
  public Distribution GetHorizontalCostDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetHorizontalCostDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null distribution is sent as a zero handle.
  /// </summary>
  public void SetHorizontalCostDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetHorizontalCostDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, as with the other distribution getters.
  /// </summary>
  public Distribution GetVerticalCostDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetVerticalCostDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null distribution becomes a zero handle.
  /// </summary>
  public void SetVerticalCostDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetVerticalCostDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership false, so this wrapper never deletes the native object.
  /// </summary>
  public Distribution GetQueueCostDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetQueueCostDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handle passed as is, with a zero handle for null.
  /// </summary>
  public void SetQueueCostDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetQueueCostDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, as with the other distribution getters.
  /// </summary>
  public Distribution GetProcessingCostDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetProcessingCostDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  public void SetProcessingCostDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetProcessingCostDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether an initial action is set, which GetInitialActionCopy returns.
  /// </summary>
  public bool HasInitialAction() {
    bool ret = massmotionPINVOKE.Profile_HasInitialAction(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AgentAction GetInitialActionCopy() {
    // The wrapper is created with ownership true, so Dispose on it deletes the native copy of the
    // action.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.Profile_GetInitialActionCopy(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null action is passed to native code as a zero handle.
  /// </summary>
  public void SetInitialAction(AgentAction agentAction) {
    massmotionPINVOKE.Profile_SetInitialAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native personal-space flag, which ClearPersonalSpace and the setters act on.
  /// </summary>
  public bool IsPersonalSpaceEnabled() {
    bool ret = massmotionPINVOKE.Profile_IsPersonalSpaceEnabled(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native call with only this profile's handle.
  /// </summary>
  public void ClearPersonalSpace() {
    massmotionPINVOKE.Profile_ClearPersonalSpace(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, as with the other distribution getters.
  /// </summary>
  public Distribution GetPersonalSpaceDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Profile_GetPersonalSpaceDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPersonalSpaceDistribution(Distribution distribution) {
    massmotionPINVOKE.Profile_SetPersonalSpaceDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a single double, alongside the Distribution-based setter above.
  /// </summary>
  public void SetPersonalSpace(double personalSpace) {
    massmotionPINVOKE.Profile_SetPersonalSpace(swigCPtr, personalSpace);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether a network id is set, which GetNetwork returns.
  /// </summary>
  public bool HasNetwork() {
    bool ret = massmotionPINVOKE.Profile_HasNetwork(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new GlobalId wrapper with ownership true, so every returned id should be
  /// disposed separately.
  /// </summary>
  public GlobalId GetNetwork() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Profile_GetNetwork(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GlobalId.getCPtr turns a null id into a zero handle.
  /// </summary>
  public void SetNetwork(GlobalId networkId) {
    massmotionPINVOKE.Profile_SetNetwork(swigCPtr, GlobalId.getCPtr(networkId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the clear request to native code with only this profile's handle.
  /// </summary>
  public void ClearNetwork() {
    massmotionPINVOKE.Profile_ClearNetwork(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether an avatar id is set, which GetAvatar returns.
  /// </summary>
  public bool HasAvatar() {
    bool ret = massmotionPINVOKE.Profile_HasAvatar(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning GlobalId wrapper, as with GetNetwork.
  /// </summary>
  public GlobalId GetAvatar() {
    GlobalId ret = new GlobalId(massmotionPINVOKE.Profile_GetAvatar(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null id is passed as a zero handle.
  /// </summary>
  public void SetAvatar(GlobalId avatarId) {
    massmotionPINVOKE.Profile_SetAvatar(swigCPtr, GlobalId.getCPtr(avatarId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the clear request to native code with only this profile's handle.
  /// </summary>
  public void ClearAvatar() {
    massmotionPINVOKE.Profile_ClearAvatar(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
