namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>This class represents the follow sign task (i.e. travel to and follow a sign) in MassMotion.</para>
/// </summary>
public class FollowSignTask : Task {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle (true). cMemoryOwn only decides whether
  /// delete_FollowSignTask runs for this pointer.
  /// </summary>
  internal FollowSignTask(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.FollowSignTask_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null task gives a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(FollowSignTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Holding the lock and zeroing the handle make repeated Dispose calls no-ops. The flag is
    // cleared before the delete, so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_FollowSignTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Constructs a target treatment to follow the target Leaky Way.</para>
  /// </summary>
  /// <param name="targetId">
  /// <para>Leaky Way to be targeted.</para>
  /// </param>
  public FollowSignTask(GlobalId targetId) : this(massmotionPINVOKE.new_FollowSignTask__SWIG_0(GlobalId.getCPtr(targetId)), true) {
    // A null targetId is passed as a zero handle. Any error the native constructor raises is
    // rethrown here.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Constructs a target treatment to follow the target Leaky Way.</para>
  /// </summary>
  /// <param name="targetId">
  /// <para>Leaky Way to be targeted.</para>
  /// </param>
  /// <param name="eraseRouteHistory">
  /// <para>true to erase route history according to <see cref="RouteHistoryPolicy.EraseRouteHistoryOnFollowSignTaskAccomplished"/>,
  ///         false otherwise (default = true).</para>
  /// </param>
  public FollowSignTask(GlobalId targetId, bool eraseRouteHistory) : this(massmotionPINVOKE.new_FollowSignTask__SWIG_1(GlobalId.getCPtr(targetId), eraseRouteHistory), true) {
    // eraseRouteHistory is passed through unchanged. Passing true matches the documented default
    // of the one-argument overload.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Constructs a target treatment to follow the Leaky Ways encompassed within the target set.</para>
  /// </summary>
  /// <param name="targetIds">
  /// <para>Collection of Leaky Way objects, random Leaky Way from the collection will be assigned to agents.
  ///         At least one valid ID must be provided.</para>
  /// </param>
  public FollowSignTask(System.Collections.Generic.List<GlobalId> targetIds) : this(massmotionPINVOKE.new_FollowSignTask__SWIG_2(massmotionPINVOKE.SizedArray.FromObjects((targetIds), (item) => GlobalId.getCPtr(item).Handle)), true) {
    // The IDs are marshalled as raw handles in list order, and a null entry becomes a zero handle.
    // At least one valid ID must be in the list.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Constructs a target treatment to follow the Leaky Ways encompassed within the target set.</para>
  /// </summary>
  /// <param name="targetIds">
  /// <para>Collection of Leaky Way objects, random Leaky Way from the collection will be assigned to agents.
  ///         At least one valid ID must be provided.</para>
  /// </param>
  /// <param name="eraseRouteHistory">
  /// <para>true to erase route history according to <see cref="RouteHistoryPolicy.EraseRouteHistoryOnFollowSignTaskAccomplished"/>,
  ///         false otherwise (default = true).</para>
  /// </param>
  public FollowSignTask(System.Collections.Generic.List<GlobalId> targetIds, bool eraseRouteHistory) : this(massmotionPINVOKE.new_FollowSignTask__SWIG_3(massmotionPINVOKE.SizedArray.FromObjects((targetIds), (item) => GlobalId.getCPtr(item).Handle), eraseRouteHistory), true) {
    // Same marshalling as the list-only overload, with the route history flag passed through
    // unchanged.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
