/*
 * Wraps a native age test as a managed AgentTest. The constructors create the native object
 * through massmotionPINVOKE and keep its pointer in swigCPtr, and each accessor passes that
 * pointer to a native call. After each native call, SWIGPendingException is checked and any error
 * raised on the native side is rethrown as a managed exception. Dispose releases this class's own
 * pointer first and then calls AgentTest.Dispose, which releases the upcast pointer held by the
 * base.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class AgeTest : global::Pellenex.MassMotion.AgentTest {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base receives the pointer from AgeTest_SWIGSmartPtrUpcast and is always told it owns
        /// it, while cMemoryOwn governs only this class's pointer, so the two are released
        /// separately.
        /// </summary>
        internal AgeTest(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(massmotionPINVOKE.AgeTest_SWIGSmartPtrUpcast(cPtr), true) {
            swigCMemOwnDerived = cMemoryOwn;
            // HandleRef with this keeps the wrapper reachable until each native call that receives
            // swigCPtr returns.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null argument maps to a zero handle, so the native side receives a null pointer
        /// instead of a managed NullReferenceException being thrown here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AgeTest obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The flag is cleared before the delete, so a repeated Dispose, or the
                    // finalizer running after an explicit Dispose, cannot delete the same native
                    // object twice.
                    if (swigCMemOwnDerived) {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_AgeTest(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the object, so a
                    // second Dispose skips the block.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // This runs inside the lock and after this class's pointer is gone, so the base
                // pointer is always released last.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The comparison enum crosses as its int value, and the new native object is wrapped with
        /// ownership, so disposing this wrapper deletes it.
        /// </summary>
        public AgeTest(float ageInSeconds, global::Pellenex.MassMotion.AgentAgeComparison ageComparison) : this(massmotionPINVOKE.new_AgeTest__SWIG_0(ageInSeconds, (int)ageComparison), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null ageTest passes a zero pointer to the native copy constructor, and any native
        /// error is thrown only after that constructor returns.
        /// </summary>
        public AgeTest(global::Pellenex.MassMotion.AgeTest ageTest) : this(massmotionPINVOKE.new_AgeTest__SWIG_1(global::Pellenex.MassMotion.AgeTest.getCPtr(ageTest)), true) {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override global::Pellenex.MassMotion.AgentTestTypeId GetAgentTestTypeId() {
            // The native side returns an int that is cast straight to AgentTestTypeId, with no
            // check that the value is defined in the enum.
            global::Pellenex.MassMotion.AgentTestTypeId ret = (global::Pellenex.MassMotion.AgentTestTypeId)massmotionPINVOKE.AgeTest_GetAgentTestTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public float GetTestAgeInSeconds() {
            float ret = massmotionPINVOKE.AgeTest_GetTestAgeInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTestAgeInSeconds(float ageInSeconds) {
            // If the native setter reports an error, the exception is thrown after the call, so
            // the caller cannot tell from here whether the value was stored.
            massmotionPINVOKE.AgeTest_SetTestAgeInSeconds(swigCPtr, ageInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public global::Pellenex.MassMotion.AgentAgeComparison GetAgentAgeComparison() {
            // The native int is cast to AgentAgeComparison unchecked, matching the int cast used
            // by the constructor and the setter.
            global::Pellenex.MassMotion.AgentAgeComparison ret = (global::Pellenex.MassMotion.AgentAgeComparison)massmotionPINVOKE.AgeTest_GetAgentAgeComparison(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAgentAgeComparison(global::Pellenex.MassMotion.AgentAgeComparison ageComparison) {
            massmotionPINVOKE.AgeTest_SetAgentAgeComparison(swigCPtr, (int)ageComparison);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The clone is typed through instantiateConcreteAgentTest and wrapped with ownership,
        /// so disposing it deletes the native copy.
        /// </summary>
        public override global::Pellenex.MassMotion.AgentTest Clone() {
            global::Pellenex.MassMotion.AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AgeTest_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
