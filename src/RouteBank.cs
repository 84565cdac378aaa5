/*
 * Wraps a native route bank, a Group subtype whose members are given as GlobalId values. AddItem
 * and AddItems pass ids to native code through add entry points, while SetItems passes a whole
 * list through RouteBank_SetItems. Like the other wrappers, it deletes its native object on
 * disposal only when it owns it, and it rethrows any native exception left pending after each
 * call.
 */
namespace Pellenex.MassMotion {
public class RouteBank : Group {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Only this internal constructor exists, so managed code gets a RouteBank from native pointers,
  /// with cMemoryOwn deciding ownership.
  /// </summary>
  internal RouteBank(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RouteBank_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(RouteBank obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The delete happens once at most: the flag is cleared first, and the zeroed handle makes later
  /// calls skip this block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RouteBank(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native type id is cast straight to the managed TypeId enum.
  /// </summary>
  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.RouteBank_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SizedArray.FromObjects turns the list into a sized array of raw handles. A null GlobalId in
  /// the list becomes a zero handle through getCPtr.
  /// </summary>
  public void AddItems(global::System.Collections.Generic.List<GlobalId> globalIds) {
    massmotionPINVOKE.RouteBank_AddItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(GlobalId globalId) {
    massmotionPINVOKE.RouteBank_AddItem(swigCPtr, GlobalId.getCPtr(globalId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same conversion as AddItems but calls RouteBank_SetItems instead of
  /// RouteBank_AddItems.
  /// </summary>
  public void SetItems(global::System.Collections.Generic.List<GlobalId> globalIds) {
    massmotionPINVOKE.RouteBank_SetItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(globalIds, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
