/*
 * Wraps a native tally that holds one double, which can be read and overwritten, and exposes it as
 * a Tally through massmotionPINVOKE. Instances are built from a starting value or by copying
 * another VariableTally, and ownership follows a split scheme: a derived pointer is kept here and
 * an upcast pointer is owned by Tally.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

  public class VariableTally : Tally {
    private HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// Tally receives the upcast pointer with ownership set, while cMemoryOwn decides only whether
    /// Dispose deletes the derived pointer.
    /// </summary>
    internal VariableTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.VariableTally_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(VariableTally obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag before delete_VariableTally makes a repeated Dispose skip the
          // deletion.
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_VariableTally(swigCPtr);
          }
          // Zeroing the handle makes later native calls through this wrapper receive a zero
          // pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Public constructors always take ownership of the new native tally; the pending-exception
    /// check runs only after the delegated constructor has already wrapped the pointer.
    /// </summary>
    public VariableTally(double value) : this(massmotionPINVOKE.new_VariableTally__SWIG_0(value), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null variableTally reaches the native copy as a zero pointer through getCPtr.
    /// </summary>
    public VariableTally(VariableTally variableTally) : this(massmotionPINVOKE.new_VariableTally__SWIG_1(VariableTally.getCPtr(variableTally)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override TallyTypeId GetTallyTypeId() {
      TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.VariableTally_GetTallyTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetValue() {
      double ret = massmotionPINVOKE.VariableTally_GetValue(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetValue(double value) {
      // Writes the new value straight into the native tally, with no managed copy kept.
      massmotionPINVOKE.VariableTally_SetValue(swigCPtr, value);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Tally Clone() {
      // The clone is wrapped by instantiateConcreteTally with true as the ownership argument, and
      // is returned as the base Tally type.
      Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.VariableTally_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
