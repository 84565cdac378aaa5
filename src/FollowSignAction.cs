namespace Pellenex.MassMotion {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>This class represents sign following (e.g. following Leaky Ways) behavior for agents in MassMotion.</para>
/// </summary>
public class FollowSignAction : AgentAction {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle (true). cMemoryOwn only controls whether
  /// delete_FollowSignAction runs for this pointer.
  /// </summary>
  internal FollowSignAction(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.FollowSignAction_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null action gives a zero handle, which reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(FollowSignAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Holding the lock and zeroing the handle make repeated Dispose calls no-ops. The flag is
    // cleared before the delete, so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_FollowSignAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Releases the base handle only after the derived pointer has been dealt with.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Construct a <see cref="FollowSignAction"/>.</para>
  /// </summary>
  /// <param name="routeObjectIds">
  /// <para>The route object IDs that individuals will choose between (e.g. the exits of a Leaky Way).
  ///         This vector must contain at least one element.</para>
  /// </param>
  public FollowSignAction(System.Collections.Generic.List<GlobalId> routeObjectIds) : this(massmotionPINVOKE.new_FollowSignAction__SWIG_0(massmotionPINVOKE.SizedArray.FromObjects((routeObjectIds), (item) => GlobalId.getCPtr(item).Handle)), true) {
    // Rethrows any error the native constructor raised while building the action from the route
    // list.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Construct a <see cref="FollowSignAction"/>.</para>
  /// </summary>
  /// <param name="routeObjectIds">
  /// <para>The route object IDs that individuals will choose between (e.g. the exits of a Leaky Way).
  ///         This vector must contain at least one element.</para>
  /// </param>
  /// <param name="weights">
  /// <para>The weights that each route choice option has (e.g. the weight each exit has of being chosen).
  ///         These weights must sum to 100%.</para>
  /// </param>
  public FollowSignAction(System.Collections.Generic.List<GlobalId> routeObjectIds, System.Collections.Generic.List<double> weights) : this(massmotionPINVOKE.new_FollowSignAction__SWIG_1(massmotionPINVOKE.SizedArray.FromObjects((routeObjectIds), (item) => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights)), true) {
    // routeObjectIds and weights are marshalled as two separate arrays, each kept in list order.
    // So the weight at a position belongs to the route at the same position. For example, three
    // exits with 50, 30 and 20 sum to 100.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Copy Constructor.</para>
  /// </summary>
  public FollowSignAction(FollowSignAction followSignAction) : this(massmotionPINVOKE.new_FollowSignAction__SWIG_2(FollowSignAction.getCPtr(followSignAction)), true) {
    // A null source is passed as a zero handle. Any native failure is rethrown here.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Gets the type ID of the action. Refer to <see cref="AgentActionTypeId"/> for further details.</para>
  /// </summary>
  public override AgentActionTypeId GetAgentActionTypeId() {
    int ret = massmotionPINVOKE.FollowSignAction_GetAgentActionTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (AgentActionTypeId)ret;
  }

  /// <summary>
  /// <para>Gets the route objects that the agent will choose between.</para>
  /// </summary>
  public System.Collections.Generic.List<GlobalId> GetRouteObjects() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FollowSignAction_GetRouteObjects(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The array is sized from the native count, so a count of 0 gives an empty list.
    IntPtr[] array = new IntPtr[sizedArray.size];
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(sizedArray.items);
    // Each pointer is wrapped as a GlobalId that owns its native object (true). Disposing an entry
    // deletes that native ID.
    return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new GlobalId(cPtr, true)));
  }

  /// <summary>
  /// <para>Sets the route objects that the agent will choose between.</para>
  /// </summary>
  /// <param name="routeObjectIds">
  /// <para>The route object IDs that individuals will follow in the sequence provided.
  ///         This vector must contain at least one element.</para>
  /// </param>
  public void SetRouteObjectSequence(System.Collections.Generic.List<GlobalId> routeObjectIds) {
    // List order is kept as given, and the agents follow the routes in that sequence.
    massmotionPINVOKE.FollowSignAction_SetRouteObjectSequence(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects((routeObjectIds), (item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the route objects that the agent will choose between.</para>
  /// </summary>
  /// <param name="routeObjectIds">
  /// <para>The route object IDs that individuals will choose between (e.g. the exits of a Leaky Way)
  ///         This vector must contain at least one element.</para>
  /// </param>
  public void SetLowestCostRouteObjects(System.Collections.Generic.List<GlobalId> routeObjectIds) {
    // Marshalled like the sequence setter. Here the list is a set of options to choose between
    // rather than an order to follow.
    massmotionPINVOKE.FollowSignAction_SetLowestCostRouteObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects((routeObjectIds), (item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>This sets the route objects as in <see cref="SetLowestCostRouteObjects(System.Collections.Generic.List{GlobalId})"/> but using the
  ///         weighted assignment destination assignment strategy.</para>
  /// </summary>
  /// <param name="routeObjectIds">
  /// <para>The route object IDs that individuals will choose between (e.g. the exits of a Leaky Way)
  ///         This vector must contain at least one element.</para>
  /// </param>
  /// <remarks>
  /// <para>This method should only be called after calling
  ///         <see cref="FollowSignAction.SetManualWeightingMethod(DestinationAssignment)"/> with
  ///         <see cref="DestinationAssignment.WeightedAssignment"/> as the input parameter.</para>
  /// </remarks>
  public void SetAssignedRouteObjects(System.Collections.Generic.List<GlobalId> routeObjectIds) {
    massmotionPINVOKE.FollowSignAction_SetAssignedRouteObjects__SWIG_0(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects((routeObjectIds), (item) => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Sets the route objects that the agent will choose between, with a weight for each option.</para>
  /// </summary>
  /// <param name="routeObjectIds">
  /// <para>The route object IDs that individuals will choose between (e.g. the exits of a Leaky Way)
  ///         This vector must contain at least one element.</para>
  /// </param>
  /// <param name="weights">
  /// <para>The weights that each route choice option has (e.g. the weight each exit has of being chosen).
  ///         These weights must sum to 100%.</para>
  /// </param>
  public void SetAssignedRouteObjects(System.Collections.Generic.List<GlobalId> routeObjectIds, System.Collections.Generic.List<double> weights) {
    // Both arrays keep list order, so the weights line up by position with routeObjectIds.
    massmotionPINVOKE.FollowSignAction_SetAssignedRouteObjects__SWIG_1(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects((routeObjectIds), (item) => GlobalId.getCPtr(item).Handle), new massmotionPINVOKE.SizedArray(weights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>Gets the method that assigns a route for each agent.</para>
  /// </summary>
  /// <returns>
  /// <para>The method by which the agent route assignment is performed.</para>
  /// </returns>
  public DestinationAssignment GetDestinationAssignment() {
    int ret = massmotionPINVOKE.FollowSignAction_GetDestinationAssignment(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate, so a native value outside DestinationAssignment still comes back
    // as that number.
    return (DestinationAssignment)ret;
  }

  /// <summary>
  /// <para>Gets whether manual weights are specified for each route option.</para>
  /// </summary>
  /// <returns>
  /// <para>Are the agents following manual weights or the default behavior.</para>
  /// </returns>
  public bool UsesManualWeights() {
    bool ret = massmotionPINVOKE.FollowSignAction_UsesManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>Gets the percentage weight for each route choice selection.</para>
  /// </summary>
  /// <returns>
  /// <para>The vector of percentages.</para>
  /// </returns>
  public System.Collections.Generic.List<double> GetManualWeights() {
    massmotionPINVOKE.SizedArray sizedArray = massmotionPINVOKE.FollowSignAction_GetManualWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    double[] array = new double[sizedArray.size];
    // The copy has to come before FreeCoTaskMem, because the native buffer is released on the next
    // line and must not be read afterwards.
    System.Runtime.InteropServices.Marshal.Copy(sizedArray.items, array, 0, sizedArray.size);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(sizedArray.items);
    // The list is built from the managed copy, so it stays valid after the native buffer is freed.
    return new System.Collections.Generic.List<double>(array);
  }

  /// <summary>
  /// <para>Creates a copy of this action and its related data. Generates a pointer to new information. The caller is responsible for
  /// deleting the returned object.</para>
  /// </summary>
  /// <returns>
  /// <para>A pointer to the duplicated data.</para>
  /// </returns>
  public override AgentAction Clone() {
    global::System.IntPtr cPtr = massmotionPINVOKE.FollowSignAction_Clone(swigCPtr);
    // The ownership flag passed is true, so the returned wrapper is marked as owning the
    // cloned native action.
    AgentAction ret = (massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
