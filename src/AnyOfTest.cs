/*
 * Wraps a native "any of" test so managed code can build and edit a composite of child AgentTest
 * objects. Each instance holds a handle to the native object and a flag saying whether disposing
 * it deletes that object. Every public member forwards to one massmotionPINVOKE entry point, then
 * rethrows any exception the native side left pending. Child tests travel as native pointers:
 * singly through getCPtr, or as lists through SizedArray. Results come back as concrete AgentTest
 * subclasses via instantiateConcreteAgentTest.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// 
    ///    A test which passes if any of its child tests passes.
    ///  
    public class AnyOfTest : AgentTest {
    /// <summary>
    /// Native pointer as seen at this class level; getCPtr hands it out, and Dispose replaces it
    /// with a zero handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object. It is cleared before deletion so
    /// the delete runs at most once.
    /// </summary>
    private bool swigCMemOwnDerived;

    /// <summary>
    /// The base class always gets the upcast pointer with ownership true. Only the derived-level
    /// delete depends on cMemoryOwn.
    /// </summary>
    internal AnyOfTest(global::System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.AnyOfTest_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(AnyOfTest obj) {
      // A null wrapper maps to a zero handle, so passing null to a constructor or setter sends a
      // null native pointer instead of failing here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock and the early reset of the ownership flag mean a repeated or concurrent Dispose
      // skips the delete. The handle is zeroed whether or not it was owned, and base.Dispose
      // always runs last.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AnyOfTest(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  public AnyOfTest(AgentTest firstAgentTest, AgentTest secondAgentTest) : this(massmotionPINVOKE.new_AnyOfTest__SWIG_0(AgentTest.getCPtr(firstAgentTest), AgentTest.getCPtr(secondAgentTest)), true) {
    // The native call may record an exception instead of throwing. It is checked right after each
    // call, so the error surfaces before the new object is used.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
        public AnyOfTest(List<AgentTest> agentTests)
          : this(massmotionPINVOKE.new_AnyOfTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(agentTests, item => AgentTest.getCPtr(item).Handle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public AnyOfTest(AnyOfTest anyOfTest) : this(massmotionPINVOKE.new_AnyOfTest__SWIG_2(AnyOfTest.getCPtr(anyOfTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  
    /// 
    ///    Get the test type id
    ///  
    public override AgentTestTypeId GetAgentTestTypeId() {
      AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.AnyOfTest_GetAgentTestTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the number of child tests
    ///  
    public override int GetChildTestCount() {
      int ret = massmotionPINVOKE.AnyOfTest_GetChildTestCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get a child test (retrieve by index)
    ///  
    public override AgentTest GetChildTest(int testIndex) {
      // Ownership false: disposing the returned wrapper leaves the child alive inside this test.
      AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AnyOfTest_GetChildTest(swigCPtr, testIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    
    /// 
    ///    Get the child tests
    ///  
    public override List<AgentTest> GetChildTests() {
      massmotionPINVOKE.SizedArray returnValue = massmotionPINVOKE.AnyOfTest_GetChildTests(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] unmanagedRet = null;
            // Array.Resize on a null array allocates one of exactly size elements. For size 3,
            // three pointers are copied and wrapped; for size 0, an empty list comes back.
            Array.Resize(ref unmanagedRet, returnValue.size);
            global::System.Runtime.InteropServices.Marshal.Copy(returnValue.items, unmanagedRet, 0, returnValue.size);

            // The wrappers are concrete AgentTest subclasses, and each is created with ownership
            // true.
            return Enumerable.Select(unmanagedRet, cPtr => massmotionPINVOKE.instantiateConcreteAgentTest(cPtr, true)).ToList();
    }

    
    /// 
    ///    Set a child test (overwrite by index)
    ///  
    public void SetChildTest(int testIndex, AgentTest agentTest) {
      massmotionPINVOKE.AnyOfTest_SetChildTest(swigCPtr, testIndex, AgentTest.getCPtr(agentTest));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Set all of the child tests
    ///  
    public void SetChildTests(List<AgentTest> agentTests) {
      massmotionPINVOKE.AnyOfTest_SetChildTests(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentTests, item => AgentTest.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Add a child test
    ///  
    public void AddChildTest(AgentTest agentTest) {
      massmotionPINVOKE.AnyOfTest_AddChildTest(swigCPtr, AgentTest.getCPtr(agentTest));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clears all the child tests
    ///  
    public void ClearChildTests() {
      massmotionPINVOKE.AnyOfTest_ClearChildTests(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    
    /// 
    ///    Clone the test (copy)
    ///  
    public override AgentTest Clone() {
      // Ownership true: the copy is independent, and disposing the returned wrapper deletes it.
      AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AnyOfTest_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
