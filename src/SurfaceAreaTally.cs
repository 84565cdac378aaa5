/*
 * Wraps a native tally defined over one or more walkable objects identified by GlobalId. It keeps
 * two native pointers, like SubtractTally: a subclass pointer owned as the constructor flag says,
 * and an upcast pointer in Tally that is always owned. Id lists cross the boundary as
 * massmotionPINVOKE.SizedArray, built with FromObjects on the way in and unpacked with
 * Marshal.Copy on the way out. Each call is followed by the SWIGPendingException check.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

namespace Pellenex.MassMotion {
    public class SurfaceAreaTally : Tally {
        private HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        internal SurfaceAreaTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.SurfaceAreaTally_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SurfaceAreaTally obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            // Same order as SubtractTally: release the owned subclass pointer once, zero it, then
            // let Tally release the upcast pointer.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwnDerived) {
                  swigCMemOwnDerived = false;
                  massmotionPINVOKE.delete_SurfaceAreaTally(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public SurfaceAreaTally(GlobalId walkableObjectId) : this(massmotionPINVOKE.new_SurfaceAreaTally__SWIG_0(GlobalId.getCPtr(walkableObjectId)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        /// <summary>
        /// Each id contributes only the raw IntPtr taken from its HandleRef, so the array holds
        /// pointers and not the GlobalId wrappers.
        /// </summary>
        public SurfaceAreaTally(List<GlobalId> walkableObjectIds) : this(massmotionPINVOKE.new_SurfaceAreaTally__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(walkableObjectIds, item => GlobalId.getCPtr(item).Handle)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        public SurfaceAreaTally(SurfaceAreaTally surfaceAreaTally) : this(massmotionPINVOKE.new_SurfaceAreaTally__SWIG_2(SurfaceAreaTally.getCPtr(surfaceAreaTally)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        public override TallyTypeId GetTallyTypeId() {
            int ret = massmotionPINVOKE.SurfaceAreaTally_GetTallyTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return (TallyTypeId)ret;
        }
    	
        public List<GlobalId> GetWalkableObjects() {
            massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.SurfaceAreaTally_GetWalkableObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] ipArray = null;
            // Array.Resize on a null array allocates one with size elements, so a size of 0 gives
            // an empty list.
            Array.Resize(ref ipArray, arrayStruct.size);
            Marshal.Copy(arrayStruct.items, ipArray, 0, arrayStruct.size);
            // Each id gets its own GlobalId wrapper created with ownership true, separate from
            // this tally's pointers.
            return ipArray.Select(cPtr => new GlobalId(cPtr, true)).ToList();
        }
    	
        public void SetWalkableObjects(List<GlobalId> walkableObjectIds) {
          // Packs the list the same way as the list constructor, one raw handle per id.
          massmotionPINVOKE.SurfaceAreaTally_SetWalkableObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(walkableObjectIds, item => GlobalId.getCPtr(item).Handle));
          if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    	  
        public override Tally Clone() {
            // Passes true, as Tally.Clone does, so the caller owns the returned copy.
            Tally ret = Pellenex.MassMotion.massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.SurfaceAreaTally_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    	
    }
}
