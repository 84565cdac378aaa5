/*
 * Managed wrappers around native objects, with every call forwarded through massmotionPINVOKE.
 * Each class holds a HandleRef to a native pointer and a flag saying whether this wrapper deletes
 * that object. After each native call the code checks SWIGPendingException, so a native error
 * becomes a managed throw before the result is used. Derived classes keep their own pointer and
 * flag; the base class gets an upcast pointer that it owns, and Dispose releases the derived
 * handle first and then the base handle. Lists come back as a SizedArray of pointers or bytes,
 * which is copied into a managed array and then wrapped.
 */
namespace Pellenex.MassMotion {

using System;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>
/// Root wrapper for a native action. Its ownership flag is named swigCMemOwnBase, and the class has
/// no subclass-specific pointer.
/// </summary>
public class AgentAction : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper owns the native object. Dispose clears it before deleting, so a
  /// second Dispose or a later finalizer never deletes the object twice.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. With cMemoryOwn true, deleting
  /// the native object becomes this wrapper's job.
  /// </summary>
  internal AgentAction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so native setters can receive "no object" without a
  /// null dereference here.
  /// </summary>
  internal static HandleRef getCPtr(AgentAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It passes
  /// false to mark the call as coming from the finalizer.
  /// </summary>
  ~AgentAction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the pointer check and the flag update consistent if Dispose and the finalizer
    // or another thread overlap. The zero check turns repeated calls into no-ops.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_AgentAction(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so any later call passes a zero pointer
        // instead of a pointer this wrapper no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual AgentActionTypeId GetAgentActionTypeId() {
    // The native int is cast to the enum without a range check, so an unknown value becomes an
    // unnamed enum value rather than an error.
    int ret = massmotionPINVOKE.AgentAction_GetAgentActionTypeId(swigCPtr);
    // The native layer records errors in SWIGPendingException during the call. Checking here stops
    // the returned value from being used after a failure.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  public virtual int GetChildActionCount() {
    int ret = massmotionPINVOKE.AgentAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AgentAction GetChildAction(int actionIndex) {
    // The raw child pointer goes to instantiateConcreteAgentAction with ownership false, so
    // disposing the returned wrapper never deletes the native child.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.AgentAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual System.Collections.Generic.List<AgentAction> GetChildActions() {
    // The SizedArray carries a count and an items pointer. The pointers are copied into a managed
    // array of exactly that size, so size 3 gives three wrappers and size 0 gives an empty list.
    massmotionPINVOKE.SizedArray arrayResult = massmotionPINVOKE.AgentAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrArray = null;
    Array.Resize(ref ptrArray, arrayResult.size);
    Marshal.Copy(arrayResult.items, ptrArray, 0, arrayResult.size);
    return Enumerable.ToList(Enumerable.Select(ptrArray,(cPtr) => {
      // Unlike GetChildAction, each element is wrapped as a plain AgentAction with ownership true,
      // so disposing or finalizing any list item deletes its native object.
      return new AgentAction(cPtr, true);
    }));
  }

  public System.Collections.Generic.List<AgentAction> GetAllNestedChildActions() {
    // Uses the same SizedArray-to-list copying as GetChildActions and differs only in the native
    // call. This method is not virtual, so subclasses cannot override it.
    massmotionPINVOKE.SizedArray arrayResult = massmotionPINVOKE.AgentAction_GetAllNestedChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrArray = null;
    Array.Resize(ref ptrArray, arrayResult.size);
    Marshal.Copy(arrayResult.items, ptrArray, 0, arrayResult.size);
    return Enumerable.ToList(Enumerable.Select(ptrArray,(cPtr) => {
      return new AgentAction(cPtr, true);
    }));
  }

  public virtual AgentAction Clone() {
    // The clone is wrapped with ownership true, so disposing it deletes the native copy.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.AgentAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// SimObject subclass that exposes one AgentAction through a getter and a setter.
/// </summary>
public class AgentActionObject : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the pointer returned by AgentActionObject_SWIGSmartPtrUpcast, whatever
  /// cMemoryOwn says. cMemoryOwn governs only this class's own pointer.
  /// </summary>
  internal AgentActionObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentActionObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Declared with new to hide the base getCPtr, so code holding this static type gets the derived
  /// pointer rather than the upcast one.
  /// </summary>
  internal static new HandleRef getCPtr(AgentActionObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle is deleted first, if owned, and base Dispose then releases the upcast
  /// handle. The base's lock on this re-enters the same monitor, so both steps run as one.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentActionObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.AgentActionObject_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public AgentAction GetAgentAction() {
    // Ownership is false, so disposing the returned action leaves the native action in place.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.AgentActionObject_GetAgentAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentAction(AgentAction agentAction) {
    // A null agentAction reaches native code as a zero pointer. The ownership flag of the passed
    // wrapper is not changed here, so if that wrapper owned its object, disposing it later still
    // deletes the native action.
    massmotionPINVOKE.AgentActionObject_SetAgentAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// TableQuery subclass that carries an agent filter and a set of area ids, using the same
/// split-ownership pattern as the other derived wrappers.
/// </summary>
public class AgentAreaTimeTableQuery : TableQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AgentAreaTimeTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentAreaTimeTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(AgentAreaTimeTableQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentAreaTimeTableQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TableQueryTypeId GetTableQueryTypeId() {
    int ret = massmotionPINVOKE.AgentAreaTimeTableQuery_GetTableQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TableQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // The filter wrapper is created with ownership false, so disposing it does not delete the
    // native filter.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentAreaTimeTableQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentAreaTimeTableQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAreas(System.Collections.Generic.List<GlobalId> areaGlobalIds) {
    // FromObjects turns the list into an array of raw handles, one per GlobalId. A null item
    // becomes a zero pointer, because getCPtr maps null to IntPtr.Zero.
    massmotionPINVOKE.AgentAreaTimeTableQuery_SetAreas(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(areaGlobalIds,(var_item) => {
      return GlobalId.getCPtr(var_item).Handle;
      }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetArea(GlobalId globalId) {
    massmotionPINVOKE.AgentAreaTimeTableQuery_SetArea(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.List<GlobalId> GetAreaIds() {
    massmotionPINVOKE.SizedArray arrayResult = massmotionPINVOKE.AgentAreaTimeTableQuery_GetAreaIds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] ptrArray = null;
    Array.Resize(ref ptrArray, arrayResult.size);
    Marshal.Copy(arrayResult.items, ptrArray, 0, arrayResult.size);
    return Enumerable.ToList(Enumerable.Select(ptrArray,(cPtr) => {
      // Each returned id is a new owning GlobalId, so disposing any list item deletes its own
      // native object.
      return new GlobalId(cPtr, true);
    }));
  }

}

/// <summary>
/// MapQuery subclass with an agent filter, a color function and a time range, each forwarded to its
/// native setter and getter.
/// </summary>
public class AgentCountMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AgentCountMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentCountMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(AgentCountMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentCountMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.AgentCountMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentCountMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentCountMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.AgentCountMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.AgentCountMapQuery_GetColorFunction(swigCPtr);
    // A zero pointer from native code becomes null. Any other pointer gets a wrapper that owns the
    // returned object.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // Wrapped with ownership true, so disposing the returned TimeRange deletes the native object
    // it points to.
    TimeRange ret = new TimeRange(massmotionPINVOKE.AgentCountMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.AgentCountMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Standalone wrapper whose ownership flag is protected, and which can hand its native pointer over
/// to another owner through swigRelease.
/// </summary>
public class AgentData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AgentData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AgentData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and deletes nothing, and the saved HandleRef is returned. It throws if this
  /// wrapper never owned the object, and a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(AgentData obj) {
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

  ~AgentData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_AgentData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native object and owns it. If the allocation raised a native error, the
  /// throw happens after the pointer has already been wrapped, and the finalizer will then release
  /// it.
  /// </summary>
  public AgentData() : this(massmotionPINVOKE.new_AgentData(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetAgentId() {
    int ret = massmotionPINVOKE.AgentData_GetAgentId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d GetPosition() {
    Vec3d ret = new Vec3d(massmotionPINVOKE.AgentData_GetPosition(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetSpeed() {
    double ret = massmotionPINVOKE.AgentData_GetSpeed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetHeading() {
    double ret = massmotionPINVOKE.AgentData_GetHeading(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetAvatarName() {
    // The name arrives as a byte count and a pointer and is decoded as UTF-8 after being copied
    // into a managed array. A size of 0 gives an empty string.
    massmotionPINVOKE.SizedArray arrayResult = massmotionPINVOKE.AgentData_GetAvatarName(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    byte[] byteArray = null;
    Array.Resize(ref byteArray, arrayResult.size);
    Marshal.Copy(arrayResult.items, byteArray, 0, arrayResult.size);
    return System.Text.Encoding.UTF8.GetString(byteArray);
  }

  public AgentMovement GetAgentMovement() {
    // Plain int cast to AgentMovement, with no check that the value is a defined member.
    int ret = massmotionPINVOKE.AgentData_GetAgentMovement(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentMovement)ret;
  }

  public double GetAnimationTime() {
    double ret = massmotionPINVOKE.AgentData_GetAnimationTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color GetColor() {
    // The returned Color owns its native object, so each call produces an independent wrapper that
    // must be disposed on its own.
    Color ret = new Color(massmotionPINVOKE.AgentData_GetColor(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetDensity() {
    double ret = massmotionPINVOKE.AgentData_GetDensity(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetRadius() {
    double ret = massmotionPINVOKE.AgentData_GetRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LevelOfService GetLevelOfService() {
    // Owned wrapper, like GetColor, so disposing the returned LevelOfService deletes its native
    // object.
    LevelOfService ret = new LevelOfService(massmotionPINVOKE.AgentData_GetLevelOfService(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// GraphQuery subclass with an agent filter and a sampling period in whole seconds.
/// </summary>
public class AgentDensityGraphQuery : GraphQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal AgentDensityGraphQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AgentDensityGraphQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(AgentDensityGraphQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_AgentDensityGraphQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GraphQueryTypeId GetGraphQueryTypeId() {
    int ret = massmotionPINVOKE.AgentDensityGraphQuery_GetGraphQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (GraphQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.AgentDensityGraphQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.AgentDensityGraphQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetSamplingPeriodInSeconds() {
    int ret = massmotionPINVOKE.AgentDensityGraphQuery_GetSamplingPeriodInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes straight to native code with no range check here, so zero or negative periods
  /// reach the native setter unchanged.
  /// </summary>
  public void SetSamplingPeriodInSeconds(int samplingPeriodInSeconds) {
    massmotionPINVOKE.AgentDensityGraphQuery_SetSamplingPeriodInSeconds(swigCPtr, samplingPeriodInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
