/*
 * Base wrapper for native tallies: it owns one pointer and provides the finalizer that
 * SubtractTally and SurfaceAreaTally reuse. Their constructors give this class an upcast pointer
 * with ownership true, and their Dispose overrides release their own pointer and then call into
 * this one. Child lookups come in three forms: one child by index, the direct children as a list,
 * and every nested child as one flat list. Each form wraps its results through
 * instantiateConcreteTally.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {
    public class Tally : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Always true for SubtractTally and SurfaceAreaTally, because their constructors pass true
        /// here.
        /// </summary>
        private bool swigCMemOwnBase;

        internal Tally(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns this class's pointer, which for a subclass is the upcast one, so any Tally
        /// passed to native code is sent as its base view; null gives a zero handle.
        /// </summary>
        internal static HandleRef getCPtr(Tally obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Dispose(bool) is virtual, so the finalizer runs the subclass override first, and that
        /// override reaches this method through base.Dispose.
        /// </summary>
        ~Tally() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The subclass overrides lock the same instance before calling down, and Monitor locks
            // can be re-entered, so the subclass delete and the base delete run under one lock.
            lock( this ) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                    swigCMemOwnBase = false;
                    massmotionPINVOKE.delete_Tally(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
    	
        public virtual TallyTypeId GetTallyTypeId() {
            int ret = massmotionPINVOKE.Tally_GetTallyTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TallyTypeId)ret;
        }
    	
        public virtual Tally Clone() {
            // Passes true, so the copy belongs to the caller.
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.Tally_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
        public virtual int GetChildTallyCount() {
            int ret = massmotionPINVOKE.Tally_GetChildTallyCount(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
        public virtual Tally GetChildTally(int tallyIndex) {
            // Passes false, as the SubtractTally override does, while the list getters below pass
            // true.
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.Tally_GetChildTally(swigCPtr, tallyIndex), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
        public virtual List<Tally> GetChildTallies() {
            massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.Tally_GetChildTallies(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] ipArray = null;
            Array.Resize(ref ipArray, arrayStruct.size);
            Marshal.Copy(arrayStruct.items, ipArray, 0, arrayStruct.size);
            // Items are wrappers of the child's concrete kind, like GetChildTally. A
            // size of zero gives an empty list, and each item owns its handle.
            return ipArray.Select(cPtr => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)).ToList();
        }
    	
    	public List<Tally> GetAllNestedChildTallies() {
    		massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.Tally_GetAllNestedChildTallies(swigCPtr);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		IntPtr[] ipArray = null;
    		Array.Resize(ref ipArray, arrayStruct.size);
    		Marshal.Copy(arrayStruct.items, ipArray, 0, arrayStruct.size);
    		// Wrapped the same way as GetChildTallies: concrete Tally items that each own their
    		// handle, and an empty list when size is zero.
    		return ipArray.Select(cPtr => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)).ToList();
    	}
    	
    }
}
