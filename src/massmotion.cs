/*
 * Wraps native simulation objects behind managed classes that forward each call through
 * massmotionPINVOKE: probability distributions, a dispatch scene object, a ratio tally and two
 * agent actions. Every class here stores a HandleRef to its native object plus an ownership flag,
 * and each derived class hands an upcast pointer to its base, so one managed object holds two
 * handles that Dispose releases derived first, then base. After every native call the code checks
 * SWIGPendingException and rethrows whatever the native side queued. Lists cross the boundary as
 * SizedArray blocks that the managed side copies and then frees.
 */
namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
/// <summary>
/// Discrete distribution built from two parallel lists of doubles, weights and values, with all
/// storage kept on the native side; the managed object only relays calls and copies results back.
/// </summary>
public class DiscreteDistribution : Distribution {
  /// <summary>
  /// Handle to the native DiscreteDistribution; HandleRef keeps this wrapper reachable until a
  /// P/Invoke call using it has returned, and it is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; cleared before deletion
  /// so a second Dispose cannot delete it again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base class always receives ownership of the upcast pointer, whatever cMemoryOwn is, so
  /// base.Dispose releases that pointer even when this wrapper does not own cPtr.
  /// </summary>
  internal DiscreteDistribution(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DiscreteDistribution_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so passing null to a native call sends a null
  /// pointer instead of throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(DiscreteDistribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes an explicit Dispose and the finalizer-driven Dispose(false) run one at a time,
  /// and the zero-handle check makes every later call a no-op.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          // Cleared before the native delete so that, if the delete throws, a retry does not free
          // the same object twice.
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DiscreteDistribution(swigCPtr);
        }
        // Zeroed even when not owned, so later getCPtr calls on this instance hand native code a
        // null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and after the derived handle is gone, so the base handle obtained
      // from the upcast is released last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes weights first, then values, each copied into a SizedArray; the resulting wrapper owns
  /// the new native object.
  /// </summary>
  public DiscreteDistribution(List<double> weights, List<double> values) : this(massmotionPINVOKE.new_DiscreteDistribution(new massmotionPINVOKE.SizedArray(weights), new massmotionPINVOKE.SizedArray(values)), true) {
    // Runs after the chained constructor has already wrapped the returned pointer, so a native
    // error surfaces here as a thrown exception on a partly built instance.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Validity is decided entirely by the native DiscreteDistribution_IsValid; nothing is checked on
  /// the managed side.
  /// </summary>
  public override bool IsValid() {
    bool ret = massmotionPINVOKE.DiscreteDistribution_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DistributionType GetDistributionType() {
    // The native int is cast straight to the enum, so a number with no named DistributionType
    // member still comes back as that raw value.
    DistributionType ret = (DistributionType)massmotionPINVOKE.DiscreteDistribution_GetDistributionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument order here is values, then weights, the reverse of the constructor and of
  /// Distribution.CreateDiscrete; swapping them silently exchanges the two lists.
  /// </summary>
  public void SetValuesAndWeights(List<double> adValues, List<double> adWeights) {
    massmotionPINVOKE.DiscreteDistribution_SetValuesAndWeights(swigCPtr, new massmotionPINVOKE.SizedArray(adValues), new massmotionPINVOKE.SizedArray(adWeights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<double> GetWeights() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.DiscreteDistribution_GetWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Copies size doubles out of the native buffer, frees that buffer with FreeCoTaskMem, then
    // builds the list; for a size of 3 the list has three elements and the native memory is gone,
    // so the order must stay copy-then-free.
    double[] arr = new double[sizedArray.size]; Marshal.Copy(sizedArray.items, arr, 0, sizedArray.size); Marshal.FreeCoTaskMem(sizedArray.items); var ret = new System.Collections.Generic.List<double>(arr);
    return ret;
  }

  public List<double> GetValues() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.DiscreteDistribution_GetValues(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Same copy-then-free sequence as GetWeights; a size of zero yields an empty list.
    double[] arr = new double[sizedArray.size]; Marshal.Copy(sizedArray.items, arr, 0, sizedArray.size); Marshal.FreeCoTaskMem(sizedArray.items); var ret = new System.Collections.Generic.List<double>(arr);
    return ret;
  }
}
/// <summary>
/// Scene object wrapper whose native state is a position plus sets of source and sink identifiers,
/// all set through the calls below.
/// </summary>
public class Dispatch : SceneObject {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Same two-handle layout as the other derived wrappers: the base SceneObject owns the upcast
  /// pointer, this class tracks its own ownership flag.
  /// </summary>
  internal Dispatch(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Dispatch_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Dispatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Dispatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The type id comes back as an int and is cast to TypeId with no range check.
  /// </summary>
  public override TypeId GetTypeId() {
    TypeId ret = (TypeId)massmotionPINVOKE.Dispatch_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of pos; a null Vec3d reaches native code as a null pointer through
  /// Vec3d.getCPtr.
  /// </summary>
  public void SetPosition(Vec3d pos) {
    massmotionPINVOKE.Dispatch_SetPosition(swigCPtr, Vec3d.getCPtr(pos));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments, so whatever Reposition computes comes from the state already stored on the
  /// native Dispatch.
  /// </summary>
  public void Reposition() {
    massmotionPINVOKE.Dispatch_Reposition(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-item form of SetSources; the GlobalId is passed by handle, not by value.
  /// </summary>
  public void SetSource(GlobalId serverId) {
    massmotionPINVOKE.Dispatch_SetSource(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSources(List<GlobalId> serverIds) {
    // FromObjects turns each GlobalId into its raw handle through the lambda, so a null entry in
    // the list becomes a zero pointer in the native array.
    massmotionPINVOKE.Dispatch_SetSources(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSink(GlobalId serverId) {
    massmotionPINVOKE.Dispatch_SetSink(swigCPtr, GlobalId.getCPtr(serverId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSinks(List<GlobalId> serverIds) {
    // Mirror of SetSources for sinks, with the same per-item handle extraction.
    massmotionPINVOKE.Dispatch_SetSinks(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(serverIds, (GlobalId item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }
}
/// <summary>
/// Root wrapper for every distribution: owns the native handle, supplies static factories for the
/// concrete kinds and virtual queries that subclasses override.
/// </summary>
public class Distribution : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  /// <summary>
  /// Unlike the derived classes, honours cMemoryOwn directly as its only ownership flag.
  /// </summary>
  internal Distribution(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Distribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: Dispose(false) still frees native memory if the wrapper was never disposed
  /// explicitly.
  /// </summary>
  ~Distribution() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize is called only after a successful Dispose(true), so the finalizer does not
  /// repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so each subclass can release its own handle first and then chain here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          massmotionPINVOKE.delete_Distribution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each factory returns null when the native side yields a zero pointer and otherwise returns an
  /// owning wrapper of the matching concrete type.
  /// </summary>
  public static ConstantDistribution CreateConstant(double value) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateConstant(value);
    // The null test precedes the pending-exception check, so on native failure the exception is
    // thrown and the null is never seen by the caller.
    ConstantDistribution ret = (cPtr == IntPtr.Zero) ? null : new ConstantDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static UniformDistribution CreateUniform(double min, double max) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateUniform(min, max);
    UniformDistribution ret = (cPtr == IntPtr.Zero) ? null : new UniformDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument order as the DiscreteDistribution constructor: weights first, then values.
  /// </summary>
  public static DiscreteDistribution CreateDiscrete(List<double> weights, List<double> values) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateDiscrete(new massmotionPINVOKE.SizedArray(weights), new massmotionPINVOKE.SizedArray(values));
    DiscreteDistribution ret = (cPtr == IntPtr.Zero) ? null : new DiscreteDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three doubles go unchanged to native code; no managed validation of shift, max or
  /// lambdaInv takes place.
  /// </summary>
  public static ExponentialDistribution CreateExponential(double shift, double max, double lambdaInv) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateExponential(shift, max, lambdaInv);
    ExponentialDistribution ret = (cPtr == IntPtr.Zero) ? null : new ExponentialDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LogNormalDistribution CreateLogNormal(double shift, double max, double mu, double sigma) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateLogNormal(shift, max, mu, sigma);
    LogNormalDistribution ret = (cPtr == IntPtr.Zero) ? null : new LogNormalDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NormalDistribution CreateNormal(double min, double max, double mu, double sigma) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateNormal(min, max, mu, sigma);
    NormalDistribution ret = (cPtr == IntPtr.Zero) ? null : new NormalDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other factories, any check on min, max and mode is left to native code; IsValid
  /// can be queried afterwards.
  /// </summary>
  public static TriangularDistribution CreateTriangular(double min, double max, double mode) {
    IntPtr cPtr = massmotionPINVOKE.Distribution_CreateTriangular(min, max, mode);
    TriangularDistribution ret = (cPtr == IntPtr.Zero) ? null : new TriangularDistribution(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, yet every one of these queries forwards to the same native Distribution_ function.
  /// </summary>
  public virtual double GetMin() {
    double ret = massmotionPINVOKE.Distribution_GetMin(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetMax() {
    double ret = massmotionPINVOKE.Distribution_GetMax(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double GetMean() {
    double ret = massmotionPINVOKE.Distribution_GetMean(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsValid() {
    bool ret = massmotionPINVOKE.Distribution_IsValid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridden by DiscreteDistribution to call its own native entry point; the result is cast to
  /// DistributionType without checking.
  /// </summary>
  public virtual DistributionType GetDistributionType() {
    DistributionType ret = (DistributionType)massmotionPINVOKE.Distribution_GetDistributionType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
/// <summary>
/// Tally combining a numerator tally and a denominator tally, with a ZeroOverZeroValue setting
/// stored alongside them; all three can be replaced after construction.
/// </summary>
public class DivideTally : Tally {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal DivideTally(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DivideTally_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DivideTally obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DivideTally(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum is passed as its int value; the tallies are passed by handle, so null tallies arrive
  /// as null pointers.
  /// </summary>
  public DivideTally(Tally numeratorTally, Tally denominatorTally, ZeroOverZeroValue zeroOverZeroValue) : this(massmotionPINVOKE.new_DivideTally__SWIG_0(Tally.getCPtr(numeratorTally), Tally.getCPtr(denominatorTally), (int)zeroOverZeroValue), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: a new owned native DivideTally is made from the handle of the given one.
  /// </summary>
  public DivideTally(DivideTally divideTally) : this(massmotionPINVOKE.new_DivideTally__SWIG_1(DivideTally.getCPtr(divideTally)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TallyTypeId GetTallyTypeId() {
    TallyTypeId ret = (TallyTypeId)massmotionPINVOKE.DivideTally_GetTallyTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes from native code; use it as the exclusive upper bound for GetChildTally
  /// indexes.
  /// </summary>
  public override int GetChildTallyCount() {
    int ret = massmotionPINVOKE.DivideTally_GetChildTallyCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Tally GetChildTally(int tallyIndex) {
    // The index is passed through unchecked, and the returned wrapper is created with ownership
    // false, so disposing it does not delete the child.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.DivideTally_GetChildTally(swigCPtr, tallyIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike GetChildTally, the list elements are owning wrappers, so each must be disposed on its
  /// own.
  /// </summary>
  public override System.Collections.Generic.List<Tally> GetChildTallies() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.DivideTally_GetChildTallies(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Array.Resize on a null array allocates one of the requested size, and a size of zero gives
    // an empty list. Each element is wrapped as its concrete Tally subtype,
    // and each wrapper owns its handle.
    System.IntPtr[] arr = null; System.Array.Resize(ref arr, sizedArray.size); Marshal.Copy(sizedArray.items, arr, 0, sizedArray.size); Marshal.FreeCoTaskMem(sizedArray.items); var ret = arr.Select((cPtr) => massmotionPINVOKE.instantiateConcreteTally(cPtr, true)).ToList();
    return ret;
  }

  public Tally GetNumeratorTally() {
    // Non-owning wrapper over the tally held by this DivideTally; disposing it leaves the native
    // numerator in place.
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.DivideTally_GetNumeratorTally(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the tally by handle; a null argument is sent as a null pointer.
  /// </summary>
  public void SetNumeratorTally(Tally numeratorTally) {
    massmotionPINVOKE.DivideTally_SetNumeratorTally(swigCPtr, Tally.getCPtr(numeratorTally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning, like GetNumeratorTally.
  /// </summary>
  public Tally GetDenominatorTally() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.DivideTally_GetDenominatorTally(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDenominatorTally(Tally denominatorTally) {
    massmotionPINVOKE.DivideTally_SetDenominatorTally(swigCPtr, Tally.getCPtr(denominatorTally));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the same int that the constructor or SetZeroOverZeroValue stored, cast to the enum.
  /// </summary>
  public ZeroOverZeroValue GetZeroOverZeroValue() {
    ZeroOverZeroValue ret = (ZeroOverZeroValue)massmotionPINVOKE.DivideTally_GetZeroOverZeroValue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetZeroOverZeroValue(ZeroOverZeroValue zeroOverZeroValue) {
    massmotionPINVOKE.DivideTally_SetZeroOverZeroValue(swigCPtr, (int)zeroOverZeroValue);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is wrapped as its concrete subtype and owned by the caller, unlike the child
  /// getters.
  /// </summary>
  public override Tally Clone() {
    Tally ret = massmotionPINVOKE.instantiateConcreteTally(massmotionPINVOKE.DivideTally_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
/// <summary>
/// Agent action with no settings of its own beyond its type id, a copy constructor and Clone.
/// </summary>
public class DoNothingAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal DoNothingAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DoNothingAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoNothingAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DoNothingAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Parameterless native constructor; the wrapper owns the result.
  /// </summary>
  public DoNothingAction() : this(massmotionPINVOKE.new_DoNothingAction__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native state of another DoNothingAction into a new owned object.
  /// </summary>
  public DoNothingAction(DoNothingAction doNothingAction) : this(massmotionPINVOKE.new_DoNothingAction__SWIG_1(DoNothingAction.getCPtr(doNothingAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.DoNothingAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning concrete wrapper, so the caller must dispose the clone.
  /// </summary>
  public override AgentAction Clone() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoNothingAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
/// <summary>
/// Agent action pairing an inner action with a duration distribution and an optional WaitStyle that
/// governs waiting when the inner action finishes early.
/// </summary>
public class DoUntilDurationEndsAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal DoUntilDurationEndsAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.DoUntilDurationEndsAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoUntilDurationEndsAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_DoUntilDurationEndsAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Two-argument form; no WaitStyle is passed here.
  /// </summary>
  public DoUntilDurationEndsAction(AgentAction agentAction, Distribution distribution) : this(massmotionPINVOKE.new_DoUntilDurationEndsAction__SWIG_0(AgentAction.getCPtr(agentAction), Distribution.getCPtr(distribution)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoUntilDurationEndsAction(DoUntilDurationEndsAction doUntilDurationEndsAction) : this(massmotionPINVOKE.new_DoUntilDurationEndsAction__SWIG_1(DoUntilDurationEndsAction.getCPtr(doUntilDurationEndsAction)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-argument form that also passes the WaitStyle by handle.
  /// </summary>
  public DoUntilDurationEndsAction(AgentAction agentAction, Distribution distribution, WaitStyle waitStyle) : this(massmotionPINVOKE.new_DoUntilDurationEndsAction__SWIG_2(AgentAction.getCPtr(agentAction), Distribution.getCPtr(distribution), WaitStyle.getCPtr(waitStyle)), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AgentActionTypeId GetAgentActionTypeId() {
    AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.DoUntilDurationEndsAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper bound for indexes given to GetChildAction.
  /// </summary>
  public override int GetChildActionCount() {
    int ret = massmotionPINVOKE.DoUntilDurationEndsAction_GetChildActionCount(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override AgentAction GetChildAction(int actionIndex) {
    // Non-owning wrapper; the index is not range-checked here.
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilDurationEndsAction_GetChildAction(swigCPtr, actionIndex), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override System.Collections.Generic.List<AgentAction> GetChildActions() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.DoUntilDurationEndsAction_GetChildActions(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Same conversion as GetChildTallies: the elements are concrete AgentAction wrappers, and each
    // one owns its handle.
    System.IntPtr[] arr = null; System.Array.Resize(ref arr, sizedArray.size); Marshal.Copy(sizedArray.items, arr, 0, sizedArray.size); Marshal.FreeCoTaskMem(sizedArray.items); var ret = arr.Select((cPtr) => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over the inner action.
  /// </summary>
  public AgentAction GetDoAction() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilDurationEndsAction_GetDoAction(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoAction(AgentAction agentAction) {
    massmotionPINVOKE.DoUntilDurationEndsAction_SetDoAction(swigCPtr, AgentAction.getCPtr(agentAction));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning concrete wrapper chosen by instantiateConcreteDistribution.
  /// </summary>
  public Distribution GetDurationDistribution() {
    Distribution ret = massmotionPINVOKE.instantiateConcreteDistribution(massmotionPINVOKE.DoUntilDurationEndsAction_GetDurationDistribution(swigCPtr), false);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDurationDistribution(Distribution durationDistribution) {
    massmotionPINVOKE.DoUntilDurationEndsAction_SetDurationDistribution(swigCPtr, Distribution.getCPtr(durationDistribution));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a whole number of seconds, an alternative to passing a Distribution.
  /// </summary>
  public void SetDurationInSeconds(int durationInSeconds) {
    massmotionPINVOKE.DoUntilDurationEndsAction_SetDurationInSeconds(swigCPtr, durationInSeconds);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsWaitIfDoActionDoneEarly() {
    bool ret = massmotionPINVOKE.DoUntilDurationEndsAction_IsWaitIfDoActionDoneEarly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters here, this wraps the returned WaitStyle with ownership true and
  /// returns null for a zero pointer.
  /// </summary>
  public WaitStyle GetWaitStyle() {
    IntPtr cPtr = massmotionPINVOKE.DoUntilDurationEndsAction_GetWaitStyle(swigCPtr);
    WaitStyle ret = (cPtr == IntPtr.Zero) ? null : new WaitStyle(cPtr, true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite the Set-prefixed name, this takes a WaitStyle; ClearWaitIfDoActionDoneEarly is the
  /// counterpart that removes it.
  /// </summary>
  public void SetWaitIfDoActionDoneEarly(WaitStyle waitStyle) {
    massmotionPINVOKE.DoUntilDurationEndsAction_SetWaitIfDoActionDoneEarly(swigCPtr, WaitStyle.getCPtr(waitStyle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native-side clear; no argument and no result.
  /// </summary>
  public void ClearWaitIfDoActionDoneEarly() {
    massmotionPINVOKE.DoUntilDurationEndsAction_ClearWaitIfDoActionDoneEarly(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning concrete clone, like the other Clone overrides.
  /// </summary>
  public override AgentAction Clone() {
    AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.DoUntilDurationEndsAction_Clone(swigCPtr), true);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
