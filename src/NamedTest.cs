namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>
/// Applies a named object (portal, monitor, trigger..etc) to an agent.
/// </para>
/// <para>
/// <b>Languages:</b> C#, Python
/// </para>
/// </summary>
/// <code>
/// <para>
/// MM.AgentTest namedTest = new MM.NamedTest(portal.GetGlobalId());
/// </para>
/// <para>
/// -------------------------------------------------------
/// </para>
/// <para>
/// displayNamedTest = mm.NamedTest(portal.GetGlobalId())
/// </para>
/// </code>
public class NamedTest : AgentTest {
  /// <summary>
  /// Pointer to the native NamedTest; the base AgentTest holds a separate upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle. cMemoryOwn governs only delete_NamedTest for this
  /// handle.
  /// </summary>
  internal NamedTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.NamedTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NamedTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The flag is cleared before the delete so that repeated calls free nothing more. base.Dispose
  /// runs every time, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_NamedTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructor
  /// </summary>
  /// <param name="testObjectId">The object ID of the test object, for example a display. The object ID can be obtained by calling GetGlobalId() on the object.</param>
  public NamedTest(GlobalId testObjectId) : this(massmotionPINVOKE.new_NamedTest__SWIG_0(GlobalId.getCPtr(testObjectId)), true) {
    // Null maps to a zero pointer. A pending native error is rethrown here.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  /// <param name="namedTest">The named test to copy.</param>
  public NamedTest(NamedTest namedTest) : this(massmotionPINVOKE.new_NamedTest__SWIG_1(NamedTest.getCPtr(namedTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    AgentTestTypeId ret = (AgentTestTypeId)massmotionPINVOKE.NamedTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GlobalId GetAgentTestObject() {
    // The returned GlobalId owns its handle, so disposing it leaves this test untouched.
    GlobalId ret = new GlobalId(massmotionPINVOKE.NamedTest_GetAgentTestObject(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAgentTestObject(GlobalId testObjectId) {
    // A null id is sent as a zero pointer.
    massmotionPINVOKE.NamedTest_SetAgentTestObject(swigCPtr, GlobalId.getCPtr(testObjectId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.NamedTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
