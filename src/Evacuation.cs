namespace Pellenex.MassMotion {
/// <summary>
/// MassMotion Evacuation Event.
/// It allows to populate an environment with agents that have defined egress zones of the environment as their destination
/// </summary>
public class Evacuation : SinglePopulationEvent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Same split ownership as the other wrappers. The base always gets the upcast pointer, and
  /// swigCMemOwnDerived alone decides whether delete_Evacuation runs.
  /// </summary>
  internal  Evacuation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Evacuation_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Evacuation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The derived pointer is released and zeroed first, then the base releases its own, all under
    // a single lock.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Evacuation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Gets the type id of the Event.
/// </summary>

  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Evacuation_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the distribution on which the individual wait time of agents from the population is based each time an action their list is to be executed.
/// - <paramref name="distribution">The distribution to be used.</paramref>
/// </summary>

  public void SetPreMovementWaitDistribution(Distribution distribution) {
    massmotionPINVOKE.Evacuation_SetPreMovementWaitDistribution(swigCPtr, Distribution.getCPtr(distribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the distribution on which the individual wait time of agents from the population is based each time an action their list is to be executed.
/// - <returns>Boost shared pointer to the distribution.</returns>
/// </summary>

  public Distribution GetPreMovementWaitDistribution() {
    // The distribution wrapper is built with an ownership flag of false.
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.Evacuation_GetPreMovementWaitDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the wait style to be used before moving when pre movement wait time is used.
/// - <paramref name="waitStyle">The wait style to be used.</paramref>
/// </summary>

  public void SetPreMovementWaitStyle(WaitStyle waitStyle) {
    massmotionPINVOKE.Evacuation_SetPreMovementWaitStyle(swigCPtr, WaitStyle.getCPtr(waitStyle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the wait style to be used before moving when pre movement wait time is used.
/// - <returns>Boost shared pointer to the wait style.</returns>
/// </summary>

  public WaitStyle GetPreMovementWaitStyle() {
    global::System.IntPtr cPtr = massmotionPINVOKE.Evacuation_GetPreMovementWaitStyle(swigCPtr);
    // A zero native pointer yields null rather than a wrapper around nothing. A non-zero pointer
    // gets a wrapper that owns it.
    WaitStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the list of zones to which the event will evacuate agents.
/// Using multiple zones in an evacuation event will cause agents to disperse until they reach one these zones.
/// </summary>

  public void SetZones(global::System.Collections.Generic.List<GlobalId> zoneIds) {
    // Each id is reduced to its raw handle. A null entry in the list becomes a zero handle through
    // getCPtr.
    massmotionPINVOKE.Evacuation_SetZones(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects< global::Pellenex.MassMotion.GlobalId >(zoneIds, (global::Pellenex.MassMotion.GlobalId item) => { return global::Pellenex.MassMotion.GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the list of zones to which the event will evacuate agents.
/// </summary>

  public global::System.Collections.Generic.List<GlobalId> GetZones() {
    massmotionPINVOKE.SizedArray cPtr = massmotionPINVOKE.Evacuation_GetZones(swigCPtr);
    // Checked before the array is read, so a failed call never reaches Marshal.Copy.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    global::System.IntPtr[] __csarray=null;
    // Resizing a null array allocates one with exactly size elements. A size of 0 gives an empty
    // array and therefore an empty list.
    global::System.Array.Resize<global::System.IntPtr>(ref __csarray, cPtr.size);
    global::System.Runtime.InteropServices.Marshal.Copy(cPtr.items, __csarray, 0, cPtr.size);
    // Every pointer gets its own owning GlobalId. For a size of 3, three handles are copied and
    // three wrappers are built, each disposed on its own.
    return new global::System.Collections.Generic.List< GlobalId >(global::System.Linq.Enumerable.Select<global::System.IntPtr,GlobalId>(__csarray, itemPtr => new GlobalId(itemPtr, true)));
  }

/// <summary>
/// Removes all zones from the list of zones to which the event will evacuate agents.
/// </summary>

  public void ClearZones() {
    massmotionPINVOKE.Evacuation_ClearZones(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
