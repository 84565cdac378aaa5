/*
 * Wraps a native tally built from two other tallies through two native pointers: the subclass
 * pointer it keeps itself, and an upcast pointer handed to the Tally base with ownership true.
 * Each member calls a massmotionPINVOKE entry point and then checks SWIGPendingException, so a
 * native error turns into a .NET exception right after the call. Tallies that come back are
 * wrapped through instantiateConcreteTally. The child and operand getters pass false for
 * ownership, while Clone and GetChildTallies pass true.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

namespace Pellenex.MassMotion {
    public class SubtractTally : Tally {
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the subclass pointer; Tally tracks the upcast pointer
        /// separately.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base always receives true, so disposing one SubtractTally can release two native
        /// references: the subclass one here when cMemoryOwn is set, and the upcast one in Tally.
        /// </summary>
        internal SubtractTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SubtractTally_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SubtractTally obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            // The flag is cleared before the delete and the handle zeroed after it, so a second
            // Dispose, from the finalizer or another thread, skips the delete; base.Dispose then
            // releases the upcast pointer.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwnDerived) {
                  swigCMemOwnDerived = false;
                  massmotionPINVOKE.delete_SubtractTally(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Null operands reach native code as a zero handle through Tally.getCPtr. this(...) wraps
        /// the native pointer before the pending check, so if an error is thrown the finalizer
        /// still releases that wrapper.
        /// </summary>
        public SubtractTally(Tally firstTally, Tally secondTally) : this(massmotionPINVOKE.new_SubtractTally__SWIG_0(Tally.getCPtr(firstTally), Tally.getCPtr(secondTally)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        /// <summary>
        /// Builds a new native tally from the given one's subclass pointer, and this wrapper owns
        /// the result.
        /// </summary>
        public SubtractTally(SubtractTally subtractTally) : this(massmotionPINVOKE.new_SubtractTally__SWIG_1(SubtractTally.getCPtr(subtractTally)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        public override TallyTypeId GetTallyTypeId() {
            int ret = massmotionPINVOKE.SubtractTally_GetTallyTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            // The cast accepts any int, so a value that is not a named TallyTypeId member still
            // comes back without error.
            return (TallyTypeId)ret;
        }
    	  
        public override int GetChildTallyCount() {
            int ret = massmotionPINVOKE.SubtractTally_GetChildTallyCount(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	  
        public override Tally GetChildTally(int tallyIndex) {
            // Passes false here, where Clone and GetChildTallies pass true, so the returned
            // wrapper is not given ownership of the child.
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.SubtractTally_GetChildTally(swigCPtr, tallyIndex), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	  
        public override List<Tally> GetChildTallies() {
            massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.SubtractTally_GetChildTallies(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] ipArray = null;
            Array.Resize(ref ipArray, arrayStruct.size);
            Marshal.Copy(arrayStruct.items, ipArray, 0, arrayStruct.size);
            // Items are wrappers of the concrete subclasses that GetChildTally returns. Each item
            // owns its handle.
            return ipArray.Select(cPtr => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)).ToList();
        }
    	  
        public Tally GetFirstTally() {
            // The operand comes back the same way as GetChildTally, with ownership false.
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.SubtractTally_GetFirstTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
        public void SetFirstTally(Tally firstTally) {
          // Tally.getCPtr reads Tally's own field, so this passes the operand's upcast pointer,
          // and a null tally sends a zero handle.
          massmotionPINVOKE.SubtractTally_SetFirstTally(swigCPtr, Tally.getCPtr(firstTally));
          if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	
        public Tally GetSecondTally() {
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.SubtractTally_GetSecondTally(swigCPtr), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
        public void SetSecondTally(Tally secondTally) {
          massmotionPINVOKE.SubtractTally_SetSecondTally(swigCPtr, Tally.getCPtr(secondTally));
          if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        public override Tally Clone() {
            // Passes true, so the caller receives an owning concrete tally and should Dispose it.
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.SubtractTally_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
    }
}
