/*
 * Wraps a native test that combines child agent tests, created from two tests, from a list, or as
 * a copy. Calls pass this object's handle through massmotionPINVOKE, and each call is followed by
 * a check that rethrows any native error left pending. Child tests go in as single handles or as
 * handle arrays from SizedArray.FromObjects. They come back wrapped by
 * instantiateConcreteAgentTest as their concrete subclass. GetChildTest returns a borrowing
 * wrapper while GetChildTests and Clone return owning ones, and Dispose deletes the native object
 * only for owning wrappers.
 */
namespace Pellenex.MassMotion {
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

  public class AllOfTest : AgentTest {
    private HandleRef swigCPtr;
    /// <summary>
    /// Ownership of the native object at swigCPtr, separate from the ownership the base class holds
    /// for the upcast pointer.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal AllOfTest(IntPtr cPtr, bool cMemoryOwn) :
      base(massmotionPINVOKE.AllOfTest_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static
    HandleRef getCPtr(AllOfTest obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override
    void Dispose(bool disposing) {
      // The lock keeps two concurrent Dispose calls from both seeing a nonzero handle and deleting
      // the native object twice.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AllOfTest(swigCPtr);
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    #region 模块: massmotion

    public AllOfTest(AgentTest firstAgentTest, AgentTest secondAgentTest)
      : this(massmotionPINVOKE.new_AllOfTest__SWIG_0(AgentTest.getCPtr(firstAgentTest), AgentTest.getCPtr(secondAgentTest)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllOfTest(List<AgentTest> agentTests)
      : this(massmotionPINVOKE.new_AllOfTest__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects(agentTests, item => AgentTest.getCPtr(item).Handle)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AllOfTest(AllOfTest allOfTest)
      : this(massmotionPINVOKE.new_AllOfTest__SWIG_2(AllOfTest.getCPtr(allOfTest)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    AgentTestTypeId GetAgentTestTypeId()
      {
      // The int from the native side is cast to the enum without a range check.
      int e = massmotionPINVOKE.AllOfTest_GetAgentTestTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return (AgentTestTypeId)e;
    }

    public override
    int GetChildTestCount() {
      int e = massmotionPINVOKE.AllOfTest_GetChildTestCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    AgentTest GetChildTest(int testIndex)
      {
      // Passing false makes the returned wrapper non-owning, so disposing it leaves the native
      // child alone.
      AgentTest e = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AllOfTest_GetChildTest(swigCPtr, testIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    public override
    List<AgentTest> GetChildTests() {
      var results = massmotionPINVOKE.AllOfTest_GetChildTests(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
      // The native result points to size items, which are copied into a managed array before
      // wrapping; a size of 0 yields an empty list.
      IntPtr[] arr = null;
      Array.Resize(ref arr, results.size);
      Marshal.Copy(results.items, arr, 0, results.size);
      // Children are wrapped as concrete AgentTest objects that own their pointers. Like
      // GetChildTest, they are passed through instantiateConcreteAgentTest.
      return arr.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentTest(cPtr, true)).ToList();
    }

    public void SetChildTest(int testIndex, AgentTest agentTest) {
      // testIndex is passed to the native call without a managed range check.
      massmotionPINVOKE.AllOfTest_SetChildTest(swigCPtr, testIndex, AgentTest.getCPtr(agentTest));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void SetChildTests(List<AgentTest> agentTests) {
      // The list is converted into an array of native handles, one per item in list order, before
      // the call.
      massmotionPINVOKE.AllOfTest_SetChildTests(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(agentTests, item => AgentTest.getCPtr(item).Handle));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void AddChildTest(AgentTest agentTest) {
      massmotionPINVOKE.AllOfTest_AddChildTest(swigCPtr, AgentTest.getCPtr(agentTest));
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public void ClearChildTests() {
      massmotionPINVOKE.AllOfTest_ClearChildTests(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    AgentTest Clone()
      {
      // The clone's native object is owned by the returned wrapper and is released when that
      // wrapper is disposed.
      AgentTest e = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AllOfTest_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    #endregion
  }
}
