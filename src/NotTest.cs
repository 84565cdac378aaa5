namespace Pellenex.MassMotion
{
public class NotTest : AgentTest
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private bool swigCMemOwnDerived;

    /// <summary>
    /// Two handles are kept: the base holds the upcast pointer as owned, and this class holds the
    /// original pointer, owned only when cMemoryOwn is true.
    /// </summary>
    internal NotTest(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NotTest_SWIGSmartPtrUpcast(cPtr), true) {
      swigCMemOwnDerived = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null becomes a zero handle, which is how a null test reaches the native constructors and
    /// SetNegatedTest.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(NotTest obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwnDerived) {
            swigCMemOwnDerived = false;
            massmotionPINVOKE.delete_NotTest(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public NotTest(AgentTest agentTest) : this(massmotionPINVOKE.new_NotTest__SWIG_0(AgentTest.getCPtr(agentTest)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public NotTest(NotTest notTest) : this(massmotionPINVOKE.new_NotTest__SWIG_1(NotTest.getCPtr(notTest)), true) {
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    public override AgentTestTypeId GetAgentTestTypeId() {
      int ret = massmotionPINVOKE.NotTest_GetAgentTestTypeId(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      // The int is cast without checking that it names an AgentTestTypeId member.
      return (AgentTestTypeId)ret;
    }

    public override int GetChildTestCount() {
      int ret = massmotionPINVOKE.NotTest_GetChildTestCount(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override AgentTest GetChildTest(int testIndex) {
      // Ownership false, so disposing the returned test leaves the native child alive;
      // instantiateConcreteAgentTest chooses the wrapper's concrete type.
      AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.NotTest_GetChildTest(swigCPtr, testIndex), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public AgentTest GetNegatedTest() {
      AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.NotTest_GetNegatedTest(swigCPtr), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetNegatedTest(AgentTest agentTest) {
      // Passes only the handle; disposal of agentTest later is governed by that wrapper's own
      // ownership flag.
      massmotionPINVOKE.NotTest_SetNegatedTest(swigCPtr, AgentTest.getCPtr(agentTest));
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The clone wrapper is created with ownership true.
    /// </summary>
    public override AgentTest Clone() {
      AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.NotTest_Clone(swigCPtr), true);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
