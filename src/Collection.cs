/*
 * Wraps a native Group subclass holding GlobalId items with optional per-item weights. Lists of
 * ids go to native code as SizedArray buffers of raw handles. Results come back as native buffers
 * that are copied into managed arrays, freed with Marshal.FreeCoTaskMem, then wrapped. Items can
 * be added singly, in bulk or with a weight, and weights can be set per item or through
 * SetAutomaticWeights and SetManualWeights. Disposal releases this wrapper's handle before the
 * base Group's upcast one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

public class Collection : Group {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the upcast pointer with ownership true, while swigCMemOwnDerived records
  /// cMemoryOwn for this class's own handle.
  /// </summary>
  internal Collection(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Collection_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Collection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          massmotionPINVOKE.delete_Collection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    int ret = massmotionPINVOKE.Collection_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return (TypeId)ret;
  }

  /// <summary>
  /// Answers the Group query by asking native code with the id's handle; a null itemId is passed as
  /// a zero handle.
  /// </summary>
  public override bool HasItem(GlobalId itemId) {
    bool ret = massmotionPINVOKE.Collection_HasItem(swigCPtr, GlobalId.getCPtr(itemId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItems(List<GlobalId> itemIds) {
    // The lambda reduces each GlobalId to its raw handle; a null entry becomes IntPtr.Zero because
    // getCPtr maps null to a zero handle.
    massmotionPINVOKE.Collection_AddItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(itemIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(GlobalId itemId) {
    massmotionPINVOKE.Collection_AddItem(swigCPtr, GlobalId.getCPtr(itemId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveItem(GlobalId itemId) {
    massmotionPINVOKE.Collection_RemoveItem(swigCPtr, GlobalId.getCPtr(itemId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasWeights() {
    bool ret = massmotionPINVOKE.Collection_HasWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddItemWithWeight(GlobalId itemId, double weight) {
    massmotionPINVOKE.Collection_AddItemWithWeight(swigCPtr, GlobalId.getCPtr(itemId), weight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAutomaticWeights() {
    massmotionPINVOKE.Collection_SetAutomaticWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike SetAutomaticWeights, this takes a defaultWeight that is handed unchanged to native
  /// code.
  /// </summary>
  public void SetManualWeights(double defaultWeight) {
    massmotionPINVOKE.Collection_SetManualWeights(swigCPtr, defaultWeight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItemWeight(GlobalId itemId, double weight) {
    massmotionPINVOKE.Collection_SetItemWeight(swigCPtr, GlobalId.getCPtr(itemId), weight);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetItemWeight(GlobalId itemId) {
    double ret = massmotionPINVOKE.Collection_GetItemWeight(swigCPtr, GlobalId.getCPtr(itemId));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItems(List<GlobalId> aItemIds) {
    massmotionPINVOKE.Collection_SetItems(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(aItemIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetItemsWithWeights(List<GlobalId> aItemIds, List<double> adWeights) {
    // The ids and weights are marshalled as two separate buffers, the ids as handles and the
    // weights through the SizedArray list constructor.
    massmotionPINVOKE.Collection_SetItemsWithWeights(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects<GlobalId>(aItemIds, (GlobalId item) => { return GlobalId.getCPtr(item).Handle; }), new massmotionPINVOKE.SizedArray(adWeights));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public override List<GlobalId> GetItems() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Collection_GetItems(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    System.IntPtr[] items = null;
    Array.Resize(ref items, ret.size);
    // The pointers must be copied out before FreeCoTaskMem releases the native buffer; reading
    // ret.items after that line would touch freed memory.
    Marshal.Copy(ret.items, items, 0, ret.size);
    Marshal.FreeCoTaskMem(ret.items);
    // Each copied pointer gets a new GlobalId that owns it, so the caller disposes each returned
    // id; three pointers in the buffer yield three owning wrappers.
    return items.Select(cPtr => new GlobalId(cPtr, true)).ToList<GlobalId>();
  }

  public List<double> GetItemWeights() {
    massmotionPINVOKE.SizedArray ret = massmotionPINVOKE.Collection_GetItemWeights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    // Here the array is allocated directly at ret.size; a size of zero copies nothing and returns
    // an empty list after the buffer is freed.
    double[] items = new double[ret.size];
    Marshal.Copy(ret.items, items, 0, ret.size);
    Marshal.FreeCoTaskMem(ret.items);
    return new List<double>(items);
  }

}

}
