/*
 * Base wrapper for native agent tests that owns a single native pointer and implements IDisposable
 * with a finalizer fallback. Single child tests are returned as non-owning wrappers, while the
 * list methods and Clone return wrappers that own their pointers. The list methods read a
 * SizedArray of native pointers, copy them into a managed IntPtr array, and wrap each one through
 * instantiateConcreteAgentTest. Every native call is followed by a SWIGPendingException check.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    public class AgentTest : global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnBase;

        /// <summary>
        /// Derived classes call this with an upcast pointer and true, so this instance owns
        /// whatever pointer it is given when cMemoryOwn is set.
        /// </summary>
        internal AgentTest(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgentTest obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// The finalizer runs the same release path with disposing false, so an undisposed owning
        /// wrapper still deletes its native object on the finalizer thread.
        /// </summary>
        ~AgentTest() {
          Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after an explicit dispose avoids a second, no-op pass
            // through Dispose(false).
            global::System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The disposing flag is not consulted; both explicit disposal and finalization delete the
        /// native object when this wrapper owns it.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                        // The flag is cleared before the delete, so concurrent or repeated calls
                        // serialized by the lock delete at most once.
                        swigCMemOwnBase = false;
                        massmotionPINVOKE.delete_AgentTest(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public virtual global::Pellenex.MassMotion.AgentTestTypeId GetAgentTestTypeId() {
            global::Pellenex.MassMotion.AgentTestTypeId ret = (global::Pellenex.MassMotion.AgentTestTypeId)massmotionPINVOKE.AgentTest_GetAgentTestTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual int GetChildTestCount() {
            int ret = massmotionPINVOKE.AgentTest_GetChildTestCount(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual global::Pellenex.MassMotion.AgentTest GetChildTest(int testIndex) {
            // The child is wrapped without ownership, so disposing it leaves the native child in
            // place; testIndex is passed through unchecked and is expected to be below
            // GetChildTestCount.
            global::Pellenex.MassMotion.AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AgentTest_GetChildTest(swigCPtr, testIndex), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Every entry is built as a concrete AgentTest that owns its pointer and deletes it on
        /// dispose or finalization, unlike GetChildTest. Entries go through instantiateConcreteAgentTest.
        /// A size of 0 yields an empty list; a size of 3 copies three pointers into three wrappers.
        /// </summary>
        public virtual global::System.Collections.Generic.List<global::Pellenex.MassMotion.AgentTest> GetChildTests() {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.AgentTest_GetChildTests(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] array = null;
            Array.Resize(ref array, result.size);
            Marshal.Copy(result.items, array, 0, result.size);
            return array.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentTest(cPtr, true)).ToList();
        }

        /// <summary>
        /// The clone is wrapped with ownership, so disposing the result deletes the native
        /// copy.
        /// </summary>
        public virtual global::Pellenex.MassMotion.AgentTest Clone() {
            global::Pellenex.MassMotion.AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AgentTest_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This works like GetChildTests, but over the native nested-children result, and each
        /// returned wrapper owns and deletes its pointer.
        /// </summary>
        public global::System.Collections.Generic.List<global::Pellenex.MassMotion.AgentTest> GetAllNestedChildTests() {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.AgentTest_GetAllNestedChildTests(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] array = null;
            // Resizing a null array allocates a new one of result.size elements, so a size of 0
            // produces an empty list.
            Array.Resize(ref array, result.size);
            Marshal.Copy(result.items, array, 0, result.size);
            return array.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentTest(cPtr, true)).ToList();
        }
    }
}
