/*
 * Wraps a native AgentTest subclass that exposes no settings, created by default or copied from
 * another instance. Calls forward to massmotionPINVOKE and rethrow any pending native error, and
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace Pellenex.MassMotion {
  using System;
  using System.Runtime.InteropServices;

  public class AlwaysTrueTest : AgentTest {
    private HandleRef swigCPtr;
    /// <summary>
    /// Cleared before delete_AlwaysTrueTest runs, so repeated Dispose calls delete the native
    /// object at most once.
    /// </summary>
    private bool swigCMemOwnDerived;

    internal AlwaysTrueTest(IntPtr cPtr, bool cMemoryOwn) :
      base(massmotionPINVOKE.AlwaysTrueTest_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static
    HandleRef getCPtr(AlwaysTrueTest obj) {
      // A null argument yields a zero handle, which is what the copy constructor forwards when
      // given null.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override
    void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_AlwaysTrueTest(swigCPtr);
          }

          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    #region 模块: massmotion

    public AlwaysTrueTest()
      : this(massmotionPINVOKE.new_AlwaysTrueTest__SWIG_0(), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public AlwaysTrueTest(AlwaysTrueTest alwaysTrueTest)
      : this(massmotionPINVOKE.new_AlwaysTrueTest__SWIG_1(AlwaysTrueTest.getCPtr(alwaysTrueTest)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    public override
    AgentTestTypeId GetAgentTestTypeId()
      {
      // No range check is done when casting the native value to AgentTestTypeId.
      int e = massmotionPINVOKE.AlwaysTrueTest_GetAgentTestTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return (AgentTestTypeId)e;
    }

    public override
    AgentTest Clone()
      {
      // The returned wrapper owns the cloned native test and deletes it when disposed.
      AgentTest e = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.AlwaysTrueTest_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) {
        throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      }

      return e;
    }

    #endregion
  }
}
