namespace Pellenex.MassMotion {
/// <summary>
/// Transition caused by a agents reaching and remaining in an exit area.
/// This can either be in the path system, or a standalone area found within a plan.
/// </summary>
public class ExitAreaTransition : Transition {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer, and swigCMemOwnDerived decides whether
  /// delete_ExitAreaTransition runs.
  /// </summary>
  internal  ExitAreaTransition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExitAreaTransition_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ExitAreaTransition obj) {
    // A null transition maps to a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locked so an explicit Dispose and the finalizer cannot race. The flag is cleared before the
    // delete so the object is freed at most once.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_ExitAreaTransition(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Constructor.
/// </summary>

  public ExitAreaTransition(GlobalId areaID) : this(massmotionPINVOKE.new_ExitAreaTransition__SWIG_0(GlobalId.getCPtr(areaID)), true) {
    // A failure in the native constructor surfaces here as the rethrown pending exception.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Copy constructor.
/// </summary>

  public ExitAreaTransition(ExitAreaTransition exitAreaTransition) : this(massmotionPINVOKE.new_ExitAreaTransition__SWIG_1(ExitAreaTransition.getCPtr(exitAreaTransition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Gets the transition type.
/// </summary>

  public override TransitionType GetTransitionType() {
    TransitionType ret = (TransitionType)massmotionPINVOKE.ExitAreaTransition_GetTransitionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Gets the id of the area which when reached will cause the transition.
/// </summary>

  public GlobalId GetArea() {
    // The returned GlobalId owns its native id and stays valid after this transition is disposed.
    GlobalId ret = new GlobalId(massmotionPINVOKE.ExitAreaTransition_GetArea(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Sets the id of the area which when reached will cause the transition.
/// </summary>

  public void SetArea(GlobalId areaID) {
    // A null areaID reaches the native side as a null pointer through getCPtr.
    massmotionPINVOKE.ExitAreaTransition_SetArea(swigCPtr, GlobalId.getCPtr(areaID));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Clone function.
/// - <returns>Boost shared pointer to Transition instance created by clone.</returns>
/// </summary>

  public override Transition Clone() {
    // The clone is wrapped with an ownership flag of true.
    Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.ExitAreaTransition_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
