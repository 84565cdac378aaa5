/*
 * Wraps a native random-chance agent test that holds a chance percentage, built from a percentage
 * or copied from another test, with the same handle, ownership and dispose scheme as the other
 * wrappers. Each native call is followed by a pending-exception check that rethrows a native error
 * as a managed exception.
 */
namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class RandomChanceTest : AgentTest {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast pointer goes to the base with ownership true; cMemoryOwn only governs the delete in
  /// this class's Dispose.
  /// </summary>
  internal RandomChanceTest(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.RandomChanceTest_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RandomChanceTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_RandomChanceTest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending-exception check runs only after this(...) has already wrapped the returned pointer
  /// as owned, so a native failure throws from an already built wrapper.
  /// </summary>
  public RandomChanceTest(double chancePercentage) : this(massmotionPINVOKE.new_RandomChanceTest__SWIG_0(chancePercentage), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null source into a zero handle, so copying from null hands a null pointer to
  /// the native copy constructor.
  /// </summary>
  public RandomChanceTest(RandomChanceTest randomChanceTest) : this(massmotionPINVOKE.new_RandomChanceTest__SWIG_1(RandomChanceTest.getCPtr(randomChanceTest)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTestTypeId GetAgentTestTypeId() {
    int ret = massmotionPINVOKE.RandomChanceTest_GetAgentTestTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentTestTypeId)ret;
  }

  /// <summary>
  /// The chance comes back as float while SetChance takes a double, so a value read back carries
  /// only float precision.
  /// </summary>
  public float GetChance() {
    float ret = massmotionPINVOKE.RandomChanceTest_GetChance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetChance(double chancePercentage) {
    massmotionPINVOKE.RandomChanceTest_SetChance(swigCPtr, chancePercentage);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentTest Clone() {
    // The cloned pointer is wrapped as its concrete AgentTest subclass with the ownership flag set
    // to true.
    AgentTest ret = massmotionPINVOKE.instantiateConcreteAgentTest(massmotionPINVOKE.RandomChanceTest_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
