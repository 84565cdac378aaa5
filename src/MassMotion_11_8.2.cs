/*
 * Wraps native simulation objects in managed classes: three map queries, a time object, a time
 * range, a time reference, a timetable and a time test. Each class holds a HandleRef to a native
 * pointer and forwards its methods through massmotionPINVOKE. After each native call, a pending
 * exception is retrieved and thrown, so native errors surface at the calling method. Derived
 * wrappers hand an upcast pointer to their base with ownership true and keep their own ownership
 * flag. Strings cross as SizedArray buffers decoded as UTF-8, except reference event names, which
 * arrive as an array of string pointers.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Map query configured by an agent filter, a color function, a distance, a barrier flag and a time
/// range; each getter and setter reads or writes the native query through swigCPtr rather than
/// caching anything in managed fields.
/// </summary>
public class TimeInProximityMapQuery : MapQuery {
  /// <summary>
  /// Pointer to the native object as this derived type; HandleRef keeps this wrapper reachable
  /// until a native call using it returns, so the finalizer cannot run in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object through the derived delete call; it is
  /// cleared before deleting so a second Dispose cannot delete the same pointer twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class receives the pointer upcast to its own type with ownership true, while
  /// cMemoryOwn decides only whether this level deletes the derived pointer in Dispose.
  /// </summary>
  internal TimeInProximityMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TimeInProximityMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null query into a native call sends a null
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(TimeInProximityMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holding lock(this) keeps a Dispose call and the finalizer from both deleting. The handle is
  /// zeroed even when not owned, so repeat calls skip deletion. The base is disposed last, for its
  /// own upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TimeInProximityMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    // The native id arrives as an int and is cast without range checking, so an int with no
    // matching MapQueryTypeId member still produces an enum value.
    int ret = massmotionPINVOKE.TimeInProximityMapQuery_GetMapQueryTypeId(swigCPtr);
    // A pending exception raised during the native call is thrown here, before the int is
    // converted, so a caller never receives a result from a failed call.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // The filter is wrapped with ownership false, so disposing the returned AgentFilter does not
    // delete the native filter held by this query.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.TimeInProximityMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter pAgentFilter) {
    // A null filter reaches native code as a zero pointer through AgentFilter.getCPtr, because no
    // managed null check is made.
    massmotionPINVOKE.TimeInProximityMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(pAgentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction pFunction) {
    massmotionPINVOKE.TimeInProximityMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(pFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.TimeInProximityMapQuery_GetColorFunction(swigCPtr);
    // A zero pointer becomes null. Any other result is wrapped as owning, so disposing the
    // returned ColorFunction deletes its native object, unlike the non-owning result of
    // GetAgentFilter.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDistance(double dDistance) {
    // The distance passes through unchanged; no managed range check is made, so negative or NaN
    // values reach native code as given.
    massmotionPINVOKE.TimeInProximityMapQuery_SetDistance(swigCPtr, dDistance);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetDistance() {
    double ret = massmotionPINVOKE.TimeInProximityMapQuery_GetDistance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIgnoreBarriers(bool bIgnoreBarriers) {
    massmotionPINVOKE.TimeInProximityMapQuery_SetIgnoreBarriers(swigCPtr, bIgnoreBarriers);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIgnoreBarriers() {
    bool ret = massmotionPINVOKE.TimeInProximityMapQuery_IsIgnoreBarriers(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // No zero-pointer check is made: the result is always wrapped as an owning TimeRange. If the
    // pending check then throws, the unreferenced wrapper is left for its finalizer to release.
    TimeRange ret = new TimeRange(massmotionPINVOKE.TimeInProximityMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    // A null range is sent as a zero pointer via TimeRange.getCPtr.
    massmotionPINVOKE.TimeInProximityMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Simulation object whose time is set either from a TimeReference or from a plain number of
/// seconds; both setters write the same native object.
/// </summary>
public class TimeObject : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Base SimObject gets the pointer upcast with ownership true; cMemoryOwn governs only the
  /// delete_TimeObject call in Dispose.
  /// </summary>
  internal TimeObject(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TimeObject_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_TimeObject only while the derived flag is set, then hands off to
  /// SimObject.Dispose for the upcast pointer, all under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TimeObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    // The int type id is cast to TypeId unchecked, after the pending-exception check.
    int ret = massmotionPINVOKE.TimeObject_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public void SetTimeReference(TimeReference timeReference) {
    massmotionPINVOKE.TimeObject_SetTimeReference(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAbsoluteTime(int timeInSeconds) {
    // Seconds travel as a 32-bit int, so the largest expressible time is int.MaxValue, 2147483647
    // seconds, roughly 68 years.
    massmotionPINVOKE.TimeObject_SetAbsoluteTime(swigCPtr, timeInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.TimeObject_GetTimeReference(swigCPtr);
    // A zero pointer yields null; any other pointer is wrapped as owning, so the caller should
    // dispose the returned TimeReference.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Map query with an agent filter, a color function and a time range, without the distance and
/// barrier settings of TimeInProximityMapQuery.
/// </summary>
public class TimeOccupiedMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn controls only delete_TimeOccupiedMapQuery; the MapQuery base always owns its upcast
  /// pointer.
  /// </summary>
  internal TimeOccupiedMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TimeOccupiedMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeOccupiedMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer first and zeroes it, then chains to MapQuery.Dispose inside the
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TimeOccupiedMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    // The int from native code is cast to MapQueryTypeId without validation.
    int ret = massmotionPINVOKE.TimeOccupiedMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // Passing false means the returned filter does not own the native filter, so disposing it
    // leaves the query's filter intact.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.TimeOccupiedMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    // AgentFilter.getCPtr converts null to a zero pointer, which is sent as is.
    massmotionPINVOKE.TimeOccupiedMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.TimeOccupiedMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.TimeOccupiedMapQuery_GetColorFunction(swigCPtr);
    // The returned ColorFunction owns its pointer when non-zero; null comes back only for a zero
    // pointer.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // Always produces an owning TimeRange without a zero check, matching the other map queries.
    TimeRange ret = new TimeRange(massmotionPINVOKE.TimeOccupiedMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    // A null range is sent as a zero pointer.
    massmotionPINVOKE.TimeOccupiedMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Standalone wrapper with no managed base: it frees an owned native range through Dispose or, if
/// never disposed, through its finalizer.
/// </summary>
public class TimeRange : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the native range; set false by the internal constructor when the range
  /// belongs to another native object.
  /// </summary>
  private bool swigCMemOwnBase;

  internal TimeRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called; it still deletes an owned native range, because that
  /// memory is outside the garbage collector's reach.
  /// </summary>
  ~TimeRange() {
    Dispose(false);
  }

  /// <summary>
  /// Disposes, then suppresses finalization so the finalizer does not run Dispose(false) again
  /// later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so subclasses can release their own pointer and then chain here; zeroing swigCPtr
  /// makes any later call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_TimeRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native range is created first, then wrapped as owned, then the pending check runs, so a
  /// native error surfaces from this constructor.
  /// </summary>
  public TimeRange() : this(massmotionPINVOKE.new_TimeRange__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are whole seconds as ints; for example, new TimeRange(60, 300) passes 60 and 300 as
  /// given. No ordering check is made, so an end before the start reaches native code unchanged.
  /// </summary>
  public TimeRange(int startTimeInSeconds, int endTimeInSeconds) : this(massmotionPINVOKE.new_TimeRange__SWIG_1(startTimeInSeconds, endTimeInSeconds), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetStartTimeInSeconds() {
    // The value is read from the native range on each call, not cached.
    int ret = massmotionPINVOKE.TimeRange_GetStartTimeInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetEndTimeInSeconds() {
    int ret = massmotionPINVOKE.TimeRange_GetEndTimeInSeconds(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Time point tied to a TimeReferenceFrame. Its pointer constructor is internal, so code outside
/// this assembly creates instances only through the static factories or gets them from getters.
/// </summary>
public class TimeReference : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal TimeReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeReference() {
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
          massmotionPINVOKE.delete_TimeReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static TimeReference Absolute(int timeInSeconds) {
    // A zero pointer becomes null; any other pointer is wrapped as owned by the caller.
    IntPtr cPtr = massmotionPINVOKE.TimeReference_Absolute(timeInSeconds);
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeReference AfterSimulationStart(int timeInSeconds) {
    // Same wrapping as Absolute: the result is null for a zero pointer, otherwise caller-owned.
    IntPtr cPtr = massmotionPINVOKE.TimeReference_AfterSimulationStart(timeInSeconds);
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeReference BeforeSimulationEnd(int timeInSeconds) {
    // Seconds are sent as given; the result is null on a zero pointer and caller-owned otherwise.
    IntPtr cPtr = massmotionPINVOKE.TimeReference_BeforeSimulationEnd(timeInSeconds);
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TimeReference AfterEventStart(GlobalId eventId, int timeInSeconds) {
    // The event is passed by its GlobalId handle; a null eventId is sent as a zero pointer through
    // GlobalId.getCPtr.
    IntPtr cPtr = massmotionPINVOKE.TimeReference_AfterEventStart(GlobalId.getCPtr(eventId), timeInSeconds);
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeReferenceFrame GetTimeReferenceFrame() {
    // The frame comes back as an int cast to TimeReferenceFrame without validation.
    int ret = massmotionPINVOKE.TimeReference_GetTimeReferenceFrame(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TimeReferenceFrame)ret;
  }

}

/// <summary>
/// Simulation object whose data and file names are keyed by TimetableFileType, with a base path, a
/// default profile id and a list of reference event names.
/// </summary>
public class Timetable : SimObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Timetable(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Timetable_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Timetable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Timetable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Timetable_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  public void SetDataFromFile(TimetableFileType fileType, string fileName, char separator) {
    // fileType is sent as its int value, fileName is packed into a SizedArray, and separator is
    // passed as a single char.
    massmotionPINVOKE.Timetable_SetDataFromFile(swigCPtr, (int)fileType, new massmotionPINVOKE.SizedArray(fileName), separator);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFileName(TimetableFileType fileType) {
    // The result is a sized byte buffer rather than a terminated string, so its length comes from
    // ret.size.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Timetable_GetFileName(swigCPtr, (int)fileType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    System.Byte[] buffer = null;
    // Array.Resize on a null reference allocates a new array of exactly ret.size bytes; a size of
    // 0 gives an empty buffer and so an empty string.
    System.Array.Resize(ref buffer, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, buffer, 0, ret.size);
    // Only the copied bytes are decoded; for example, size 5 holding the bytes of "a.csv" returns
    // "a.csv" with no terminator needed.
    return System.Text.Encoding.UTF8.GetString(buffer);
}

  public string GetData(TimetableFileType fileType) {
    // Uses the same size-then-copy-then-UTF-8 path as GetFileName, so the whole data text for that
    // file type is copied into managed memory at once.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Timetable_GetData(swigCPtr, (int)fileType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    System.Byte[] buffer = null;
    System.Array.Resize(ref buffer, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, buffer, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(buffer);
}

  public bool HasBasePath() {
    // The flag is read from native code on each call.
    bool ret = massmotionPINVOKE.Timetable_HasBasePath(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBasePath(string filePath) {
    // The path is packed into a SizedArray in the same way as the file name in SetDataFromFile.
    massmotionPINVOKE.Timetable_SetBasePath(swigCPtr, new massmotionPINVOKE.SizedArray(filePath));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBasePath() {
    // Decoded as UTF-8 from ret.size bytes, the same way as GetFileName.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Timetable_GetBasePath(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    System.Byte[] buffer = null;
    System.Array.Resize(ref buffer, ret.size);
    System.Runtime.InteropServices.Marshal.Copy(ret.items, buffer, 0, ret.size);
    return System.Text.Encoding.UTF8.GetString(buffer);
}

  public void SetDefaultProfile(GlobalId profileId) {
    // A null profileId is sent as a zero pointer.
    massmotionPINVOKE.Timetable_SetDefaultProfile(swigCPtr, GlobalId.getCPtr(profileId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public GlobalId GetDefaultProfile() {
    // Always wrapped as an owning GlobalId, with no zero-pointer check.
    GlobalId ret = new GlobalId(massmotionPINVOKE.Timetable_GetDefaultProfile(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.Collections.Generic.List<string> GetReferenceEventNames() {
    // Here the buffer holds ret.size pointers, one per name, not bytes of a single string.
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Timetable_GetReferenceEventNames(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
          IntPtr[] _vec = null;
          global::System.Array.Resize(ref _vec, ret.size);
          // Only the pointer values are copied; each name is read from its pointer while the list
          // is built, so a size of 2 yields a two-element list.
          global::System.Runtime.InteropServices.Marshal.Copy(ret.items, _vec, 0, ret.size);
          // Names are read by Marshal.PtrToStringAnsi up to a terminating zero, unlike the UTF-8
          // byte decoding in the other string getters.
          return new System.Collections.Generic.List<System.String>(global::System.Linq.Enumerable.Select(_vec, (_cPtr) => global::System.Runtime.InteropServices.Marshal.PtrToStringAnsi(_cPtr)));
    }

}

/// <summary>
/// Agent test comparing time against a TimeReference using a TimeComparison; it can be built from a
/// reference, from a seconds value, or as a copy of another TimeTest.
/// </summary>
public class TimeTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal TimeTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TimeTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TimeTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The reference is passed by handle and comparisonType as its int value; the new native test is
  /// owned by this wrapper.
  /// </summary>
  public TimeTest(TimeReference timeReference, TimeComparison comparisonType) : this(massmotionPINVOKE.new_TimeTest__SWIG_0(TimeReference.getCPtr(timeReference), (int)comparisonType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the test directly from seconds, without a managed TimeReference.
  /// </summary>
  public TimeTest(int timeInSeconds, TimeComparison comparisonType) : this(massmotionPINVOKE.new_TimeTest__SWIG_1(timeInSeconds, (int)comparisonType), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native call builds a new test from timeTest's pointer, and this wrapper
  /// owns the result.
  /// </summary>
  public TimeTest(TimeTest timeTest) : this(massmotionPINVOKE.new_TimeTest__SWIG_2(TimeTest.getCPtr(timeTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    // The int id is cast to AgentTestTypeId without validation.
    int ret = massmotionPINVOKE.TimeTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentTestTypeId)ret;
  }

  public TimeReference GetTimeReference() {
    IntPtr cPtr = massmotionPINVOKE.TimeTest_GetTimeReference(swigCPtr);
    // Returns null for a zero pointer; otherwise the caller owns the returned reference.
    TimeReference ret = (cPtr == IntPtr.Zero) ? null : new TimeReference(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeReference(TimeReference timeReference) {
    // A null reference is sent as a zero pointer.
    massmotionPINVOKE.TimeTest_SetTimeReference(swigCPtr, TimeReference.getCPtr(timeReference));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeComparison GetTimeComparison() {
    // The native int is cast to TimeComparison unchecked.
    int ret = massmotionPINVOKE.TimeTest_GetTimeComparison(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TimeComparison)ret;
  }

  public void SetTimeComparison(TimeComparison comparisonType) {
    // The enum is sent as its int value.
    massmotionPINVOKE.TimeTest_SetTimeComparison(swigCPtr, (int)comparisonType);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // Passing true means the returned wrapper owns the native clone and deletes it on Dispose or
    // finalization.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.TimeTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Map query with an agent filter, a color function and a time range; its getters and setters
/// follow the same ownership rules as TimeOccupiedMapQuery.
/// </summary>
public class TimeUntilClearMapQuery : MapQuery {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The MapQuery base always owns the upcast pointer; cMemoryOwn applies to
  /// delete_TimeUntilClearMapQuery only.
  /// </summary>
  internal TimeUntilClearMapQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.TimeUntilClearMapQuery_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeUntilClearMapQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the derived pointer if owned, zeroes it, then disposes the base while still holding
  /// the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_TimeUntilClearMapQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override MapQueryTypeId GetMapQueryTypeId() {
    int ret = massmotionPINVOKE.TimeUntilClearMapQuery_GetMapQueryTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (MapQueryTypeId)ret;
  }

  public AgentFilter GetAgentFilter() {
    // The filter wrapper is non-owning, so the query keeps responsibility for the native filter.
    AgentFilter ret = massmotionPINVOKE.instantiateConcreteAgentFilter(massmotionPINVOKE.TimeUntilClearMapQuery_GetAgentFilter(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentFilter(AgentFilter agentFilter) {
    massmotionPINVOKE.TimeUntilClearMapQuery_SetAgentFilter(swigCPtr, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColorFunction(ColorFunction colorFunction) {
    massmotionPINVOKE.TimeUntilClearMapQuery_SetColorFunction(swigCPtr, ColorFunction.getCPtr(colorFunction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorFunction GetColorFunction() {
    IntPtr cPtr = massmotionPINVOKE.TimeUntilClearMapQuery_GetColorFunction(swigCPtr);
    // A non-zero pointer gives an owning ColorFunction the caller should dispose; a zero pointer
    // gives null.
    ColorFunction ret = (cPtr == IntPtr.Zero) ? null : new ColorFunction(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeRange GetTimeRange() {
    // Always wrapped as an owning TimeRange; there is no null result.
    TimeRange ret = new TimeRange(massmotionPINVOKE.TimeUntilClearMapQuery_GetTimeRange(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTimeRange(TimeRange timeRange) {
    massmotionPINVOKE.TimeUntilClearMapQuery_SetTimeRange(swigCPtr, TimeRange.getCPtr(timeRange));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
