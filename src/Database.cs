/*
 * Wraps a native database handle for reading recorded simulation frames: the frame range and rate,
 * agent lists per frame, agent lifetimes and tokens, and floor occupancy. A caller gets an
 * instance from the static Open method and then queries it. Every query passes the held handle to
 * a native call, then checks for a pending native error and throws it before any result is used.
 * Array results arrive as a size plus a buffer pointer and are copied into managed arrays or
 * lists. Close and Dispose are separate steps: Close makes a native call on the handle, while
 * Dispose deletes the native object when this wrapper owns it.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

public class Database : IDisposable {
  /// <summary>
  /// Native object handle. HandleRef keeps this wrapper reachable until a native call that receives
  /// it returns, and the handle is set to zero once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. Dispose clears it before
  /// deleting, so the delete runs at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Internal, so only interop code that already holds a native pointer can wrap it. cMemoryOwn
  /// decides whether disposal deletes that object.
  /// </summary>
  internal Database(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Database obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, which releases the native object if Dispose was never called.
  /// </summary>
  ~Database() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls. After the first call zeroes the handle, later
    // calls find nothing to release and do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Database(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so a non-owning wrapper also stops
        // referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Close() {
    massmotionPINVOKE.Database_Close(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary, and this check turns a
    // pending one into a managed exception.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetFrameRate() {
    int ret = massmotionPINVOKE.Database_GetFrameRate(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetFrameLength() {
    double ret = massmotionPINVOKE.Database_GetFrameLength(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFirstFrame() {
    int ret = massmotionPINVOKE.Database_GetFirstFrame(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetLastFrame() {
    int ret = massmotionPINVOKE.Database_GetLastFrame(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<AgentData> GetFrameData(int frameNumber) {
    // This overload takes an integer frame number. The double overload below uses a separate
    // native entry point that accepts a fractional frame number.
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.Database_GetFrameData__SWIG_0(swigCPtr, frameNumber);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new IntPtr[] { };
    // Resizing the empty array to the reported size gives a buffer of exactly that length. A size
    // of 0 yields an empty list, because Marshal.Copy with length 0 copies nothing.
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    // Each pointer gets an AgentData created with ownership true. For example, a size of 3
    // produces three wrappers, and each one deletes its native record when disposed.
    return items.Select(cPtr => new AgentData(cPtr, true)).ToList();
  }

  public List<AgentData> GetFrameData(double frameNumber) {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.Database_GetFrameData__SWIG_1(swigCPtr, frameNumber);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new IntPtr[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    return items.Select(cPtr => new AgentData(cPtr, true)).ToList();
  }

  public int GetAgentCount() {
    int ret = massmotionPINVOKE.Database_GetAgentCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int[] GetAllAgents() {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.Database_GetAllAgents(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new int[] { };
    Array.Resize(ref items, output_.size);
    // Copies size 32-bit ints straight from the native buffer. With a size of 4, the result is a
    // four-element int array.
    Marshal.Copy(output_.items, items, 0, output_.size);
    return items;
  }

  public bool HasAgent(int agentId) {
    bool ret = massmotionPINVOKE.Database_HasAgent(swigCPtr, agentId);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAgentFirstFrame(int agentId) {
    int ret = massmotionPINVOKE.Database_GetAgentFirstFrame(swigCPtr, agentId);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetAgentLastFrame(int agentId) {
    int ret = massmotionPINVOKE.Database_GetAgentLastFrame(swigCPtr, agentId);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public List<GlobalId> GetAgentTokens(int agentId, int frameNumber) {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.Database_GetAgentTokens(swigCPtr, agentId, frameNumber);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new IntPtr[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    return items.Select(cPtr => new GlobalId(cPtr, true)).ToList();
  }

  public GlobalId GetAgentCurrentFloor(int agentId, int frameNumber) {
    // The native result is wrapped with ownership true, so the caller's GlobalId deletes it when
    // disposed.
    GlobalId ret = new GlobalId(massmotionPINVOKE.Database_GetAgentCurrentFloor(swigCPtr, agentId, frameNumber), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFloorPopulation(GlobalId floorId, int frameNumber) {
    int ret = massmotionPINVOKE.Database_GetFloorPopulation__SWIG_0(swigCPtr, GlobalId.getCPtr(floorId), frameNumber);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetFloorPopulation(GlobalId floorId, int frameNumber, AgentFilter agentFilter) {
    // This overload uses its own native entry point and passes the filter's handle as an extra
    // argument.
    int ret = massmotionPINVOKE.Database_GetFloorPopulation__SWIG_1(swigCPtr, GlobalId.getCPtr(floorId), frameNumber, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int[] GetAgentsOnFloor(GlobalId floorId, int frameNumber) {
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.Database_GetAgentsOnFloor__SWIG_0(swigCPtr, GlobalId.getCPtr(floorId), frameNumber);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new int[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    return items;
  }

  public int[] GetAgentsOnFloor(GlobalId floorId, int frameNumber, AgentFilter agentFilter) {
    // This overload also passes the filter's handle to its own native entry point. The copy-out
    // steps match the unfiltered overload.
    massmotionPINVOKE.SizedArray output_ = massmotionPINVOKE.Database_GetAgentsOnFloor__SWIG_1(swigCPtr, GlobalId.getCPtr(floorId), frameNumber, AgentFilter.getCPtr(agentFilter));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    var items = new int[] { };
    Array.Resize(ref items, output_.size);
    Marshal.Copy(output_.items, items, 0, output_.size);
    return items;
  }

  public static Database Open(string fileName) {
    // The file name is packed into a SizedArray before the native open call.
    IntPtr cPtr = massmotionPINVOKE.Database_Open(new massmotionPINVOKE.SizedArray(fileName));
    // A zero pointer becomes null rather than a wrapper. The pending-error check still follows, so
    // a failure that recorded a native error throws instead of returning null.
    Database ret = (cPtr == IntPtr.Zero) ? null : new Database(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
