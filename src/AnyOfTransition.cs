/*
 * Exposes a native "any of" transition, a Transition made of child transitions, to managed code.
 * Construction takes two transitions, a list, or another AnyOfTransition to copy. The child
 * collection can then be read, replaced by index or wholesale, appended to or cleared. Every
 * member makes one massmotionPINVOKE call, then throws any exception the native side queued.
 * Returned children are rebuilt as their concrete Transition subclass by
 * instantiateConcreteTransition. Whether the wrapper deletes the native object depends on the
 * ownership flag each call passes.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// 
    ///    A transition which applies if any of its child transitions applies.
    ///  
    public class AnyOfTransition : Transition {
    /// <summary>
    /// Handle to the native transition at this derived level; it becomes a zero handle after
    /// Dispose.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Controls whether Dispose calls delete_AnyOfTransition; constructors reached from public code
    /// pass true.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The pointer is upcast for the Transition base, which is always given ownership true. The
    /// derived flag decides the derived delete separately.
    /// </summary>
    internal AnyOfTransition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AnyOfTransition_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AnyOfTransition obj) {
      // null yields a zero handle, which lets null pass through to native calls without an
      // exception at this point.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Under the lock, the owned object is deleted once and the flag is cleared first. The handle
      // is then zeroed and the base wrapper disposed. A second Dispose finds a zero handle and
      // only reaches base.Dispose.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AnyOfTransition(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  public AnyOfTransition(Transition firstTransition, Transition secondTransition) : this(massmotionPINVOKE.new_AnyOfTransition__SWIG_0(Transition.getCPtr(firstTransition), Transition.getCPtr(secondTransition)), true) {
    // Native errors are queued rather than thrown across the boundary, so each call is followed by
    // this check.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
        public AnyOfTransition(List<Transition> transitions)
          : this(massmotionPINVOKE.new_AnyOfTransition__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(transitions, item => Transition.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnyOfTransition(AnyOfTransition anyOfTransition) : this(massmotionPINVOKE.new_AnyOfTransition__SWIG_2(AnyOfTransition.getCPtr(anyOfTransition)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
    /// 
    ///    Get the transition type
    ///  
    public override TransitionType GetTransitionType() {
      // The native integer is cast straight to TransitionType, so a value with no named member
      // still comes back as that enum.
      TransitionType ret = (TransitionType)massmotionPINVOKE.AnyOfTransition_GetTransitionType(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the number of child transitions
    ///  
    public virtual int GetChildTransitionCount() {
      int ret = massmotionPINVOKE.AnyOfTransition_GetChildTransitionCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the child transitions
    ///  
    public virtual List<Transition> GetChildTransitions() {
      massmotionPINVOKE.SizedArray returnValue = massmotionPINVOKE.AnyOfTransition_GetChildTransitions(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] unmanagedRet = null;
            // Array.Resize creates the array from null at returnValue.size. Marshal.Copy then
            // reads that many pointers from items, for example 2 children giving a 2-element list.
            Array.Resize(ref unmanagedRet, returnValue.size);
            global::System.Runtime.InteropServices.Marshal.Copy(returnValue.items, unmanagedRet, 0, returnValue.size);

            // Elements are concrete Transition wrappers created with ownership true, the type that
            // GetChildTransition(i) returns.
            return Enumerable.Select(unmanagedRet, cPtr => massmotionPINVOKE.instantiateConcreteTransition(cPtr, true)).ToList();
    }

    
    /// 
    ///    Get a child transition (retrieve by index)
    ///  
    public virtual Transition GetChildTransition(int transitionIndex) {
      // The wrapper does not own the child, so disposing it does not delete a transition this
      // object still holds.
      Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.AnyOfTransition_GetChildTransition(swigCPtr, transitionIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Set a child transition (overwrite by index)
    ///  
    public void SetChildTransition(int transitionIndex, Transition transition) {
      // transitionIndex goes to the native side unchecked; range checking is left to the native
      // implementation.
      massmotionPINVOKE.AnyOfTransition_SetChildTransition(swigCPtr, transitionIndex, Transition.getCPtr(transition));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Set all of the child transitions
    ///  
    public void SetChildTransitions(List<Transition> transitions) {
      massmotionPINVOKE.AnyOfTransition_SetChildTransitions(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(transitions, item => Transition.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Add a child transition
    ///  
    public void AddChildTransition(Transition transition) {
      massmotionPINVOKE.AnyOfTransition_AddChildTransition(swigCPtr, Transition.getCPtr(transition));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clears all the child transitions
    ///  
    public void ClearChildTransitions() {
      massmotionPINVOKE.AnyOfTransition_ClearChildTransitions(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clone the transition (copy)
    ///  
    public override Transition Clone() {
      // The clone is wrapped with ownership true, so the caller's wrapper is responsible for
      // deleting it.
      Transition ret = massmotionPINVOKE.instantiateConcreteTransition(massmotionPINVOKE.AnyOfTransition_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
