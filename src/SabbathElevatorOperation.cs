/*
 * Wraps a native elevator operation whose one setting, moveUpAtStart, is set at construction and
 * can be read or changed later. Each accessor forwards to massmotionPINVOKE and rethrows any
 * pending native exception. Disposal deletes the native object only when this wrapper owns it, and
 * then it runs ElevatorOperation.Dispose.
 */
namespace Pellenex.MassMotion {
public class SabbathElevatorOperation : ElevatorOperation {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Tracks whether this wrapper must delete the native object. It is cleared before the delete so
  /// the delete cannot repeat.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given ownership of the upcast pointer, and this class's flag follows
  /// cMemoryOwn.
  /// </summary>
  internal SabbathElevatorOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SabbathElevatorOperation_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SabbathElevatorOperation obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is zeroed after any delete, so a repeated Dispose only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_SabbathElevatorOperation(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The public constructor always creates a native object owned by this wrapper.
  /// </summary>
  public SabbathElevatorOperation(bool moveUpAtStart) : this(massmotionPINVOKE.new_SabbathElevatorOperation(moveUpAtStart), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native id is cast directly to ElevatorOperationTypeId.
  /// </summary>
  public override ElevatorOperationTypeId GetElevatorOperationTypeId() {
    ElevatorOperationTypeId ret = (ElevatorOperationTypeId)massmotionPINVOKE.SabbathElevatorOperation_GetElevatorOperationTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsMovingUpAtStart() {
    bool ret = massmotionPINVOKE.SabbathElevatorOperation_IsMovingUpAtStart(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged, and IsMovingUpAtStart reads it back from native code.
  /// </summary>
  public void SetMovingUpAtStart(bool moveUpAtStart) {
    massmotionPINVOKE.SabbathElevatorOperation_SetMovingUpAtStart(swigCPtr, moveUpAtStart);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
