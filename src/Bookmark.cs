/*
 * Exposes a native bookmark's settings to managed code, mostly as pairs of boolean getters and
 * setters. Each one calls a single massmotionPINVOKE function through the stored handle and then
 * rethrows any pending native exception. Enum settings cross the boundary as integers, the
 * viewpoint crosses as a wrapper around a native pointer, and the visibility object list is copied
 * out of, or packed into, a sized array of GlobalId handles. The constructor records ownership,
 * and Dispose deletes the native object only while it is owned, then always defers to SimObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

namespace Pellenex.MassMotion {

public class Bookmark : SimObject {
  /// <summary>
  /// Pointer to the native bookmark as this class sees it, kept apart from the upcast pointer held
  /// by SimObject. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native bookmark. Dispose clears
  /// it before deleting, so the delete happens at most once.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// SimObject always receives true with the upcast pointer, regardless of cMemoryOwn. Only the
  /// derived flag reflects the caller's choice.
  /// </summary>
  internal Bookmark(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Bookmark_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Bookmark obj) {
    // Returning a zero handle for null lets callers pass a missing Bookmark through as a null
    // native pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads that call Dispose on the same instance from both seeing a nonzero
    // handle and deleting twice. base.Dispose is called even when this layer had nothing left to
    // release.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          // The derived handle is deleted here first, before SimObject gets the chance to release
          // its own handle in base.Dispose.
          massmotionPINVOKE.delete_Bookmark(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TypeId GetTypeId() {
    // The native integer is cast straight to TypeId, so a value with no named member comes back as
    // an unnamed enum value rather than an error.
    TypeId ret = (TypeId)massmotionPINVOKE.Bookmark_GetTypeId(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetApplyViewpoint()
   {
    // Getters read the native value on every call and nothing is cached on the managed side, so a
    // value changed elsewhere shows up on the next call.
    bool ret = massmotionPINVOKE.Bookmark_GetApplyViewpoint(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyViewpoint(bool bFlag)
   {
    // Setters pass the value straight through and check for a pending exception afterwards. A
    // native error therefore surfaces as a managed exception only after the call has returned.
    massmotionPINVOKE.Bookmark_SetApplyViewpoint(swigCPtr, bFlag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

   public Viewpoint GetViewpoint() {
    // A zero pointer from native means there is no viewpoint and yields null. Otherwise the
    // wrapper is created with ownership true, marking the returned Viewpoint as owning its native
    // object.
    IntPtr cPtr = massmotionPINVOKE.Bookmark_GetViewpoint(swigCPtr);
    Viewpoint ret = (cPtr == IntPtr.Zero) ? null : new Viewpoint(cPtr, true);
    // The wrapper is built before the pending check, so if native reported an error the new
    // Viewpoint is dropped instead of returned.
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   public void SetViewpoint(Viewpoint viewpoint) {
    massmotionPINVOKE.Bookmark_SetViewpoint(swigCPtr, Viewpoint.getCPtr(viewpoint));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetApplyObjectAppearance()
   {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyObjectAppearance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyObjectAppearance(bool bFlag)
   {
    // This flag and the render type below are read and written by separate native calls; this
    // wrapper does not tie them together.
    massmotionPINVOKE.Bookmark_SetApplyObjectAppearance(swigCPtr, bFlag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderType GetObjectRenderType()
   {
    // The getter's name mentions the object render type while its setter is SetRenderType, but
    // both use the RenderType enum. The native integer is cast back without validation.
    RenderType ret = (RenderType)massmotionPINVOKE.Bookmark_GetObjectRenderType(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public void SetRenderType(RenderType type)
    {
    // The enum is sent as its underlying integer, so any RenderType value, named or not, reaches
    // native unchanged.
    massmotionPINVOKE.Bookmark_SetRenderType(swigCPtr, (int)type);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The grid has two flags, this one and GetShowGrid, each with its own native call. This wrapper
  /// reads and writes them independently.
  /// </summary>
  public bool GetApplyGrid()
   {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyGrid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyGrid(bool bFlag)
   {
    massmotionPINVOKE.Bookmark_SetApplyGrid(swigCPtr, bFlag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the grid's show flag on its own; it does not consult GetApplyGrid first.
  /// </summary>
  public bool GetShowGrid()
   {
    bool ret = massmotionPINVOKE.Bookmark_GetShowGrid(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowGrid(bool bShow)
   {
    massmotionPINVOKE.Bookmark_SetShowGrid(swigCPtr, bShow);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetApplySimulationTime()
   {
    bool ret = massmotionPINVOKE.Bookmark_GetApplySimulationTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplySimulationTime(bool apply)
   {
    massmotionPINVOKE.Bookmark_SetApplySimulationTime(swigCPtr, apply);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An int passed and returned without conversion. This wrapper applies no range check, so a
  /// negative value reaches native as given.
  /// </summary>
  public int GetSimulationTime()
   {
    int ret = massmotionPINVOKE.Bookmark_GetSimulationTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSimulationTime(int timeSec)
   {
    massmotionPINVOKE.Bookmark_SetSimulationTime(swigCPtr, timeSec);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Visibility is made of an apply flag, a control mode and an object list. The list is always
  /// fetched and replaced as a whole, never edited element by element here.
  /// </summary>
  public bool GetApplyObjectVisibility()
   {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyObjectVisibility(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyObjectVisibility(bool enabled)
   {
    massmotionPINVOKE.Bookmark_SetApplyObjectVisibility(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public BookmarkVisibilityControl GetBookmarkVisibilityControl()
   {
    // Same cast pattern as GetTypeId: the integer from native becomes a BookmarkVisibilityControl
    // without any check.
    BookmarkVisibilityControl ret = (BookmarkVisibilityControl)massmotionPINVOKE.Bookmark_GetBookmarkVisibilityControl(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBookmarkVisibilityControl(BookmarkVisibilityControl iBookmarkVisibilityControl)
   {
    // Sent as its integer value, mirroring the cast in the getter.
    massmotionPINVOKE.Bookmark_SetBookmarkVisibilityControl(swigCPtr, (int)iBookmarkVisibilityControl);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public List<GlobalId> GetVisibilityObjects()
  {
      // The native call returns a structure holding an item pointer and a count. The pending check
      // comes before the copy, so the result of a failed call is never read.
      var result = massmotionPINVOKE.Bookmark_GetVisibilityObjects(swigCPtr);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] items = null;
      // Array.Resize on a null reference allocates a new array of the requested length. A size of
      // 3 gives three slots, and a size of 0 gives an empty array and, in the end, an empty list.
      Array.Resize(ref items, result.size);
      // Copies size pointer-sized values out of native memory into the managed array; for a size
      // of 3 that fills items[0] to items[2].
      Marshal.Copy(result.items, items, 0, result.size);
      // Each raw pointer becomes its own GlobalId with ownership true, so every element of the
      // returned list is marked as owning its native id.
      return items.Select(cPtr =>
        {
          return new GlobalId(cPtr, true);
        }).ToList();
  }

  public void SetVisibilityObjects(List<GlobalId> aVisibilityObjects)
   {
    // FromObjects packs the list using a selector that takes each GlobalId's raw handle, so only
    // pointers cross to native. The GlobalId wrappers themselves are neither changed nor disposed
    // here.
    massmotionPINVOKE.Bookmark_SetVisibilityObjects(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(aVisibilityObjects, item => GlobalId.getCPtr(item).Handle));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Agent appearance is an apply flag followed by four options (animated avatar, custom avatar,
 /// radius scaling and hiding on hidden floors). Each has its own native getter and setter, and
 /// this wrapper does not link the apply flag to the options.
 /// </summary>
 public bool GetApplyAgentAppearance() {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyAgentAppearance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyAgentAppearance(bool enabled)
   {
    massmotionPINVOKE.Bookmark_SetApplyAgentAppearance(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDrawAnimatedAvatar() {
    bool ret = massmotionPINVOKE.Bookmark_GetDrawAnimatedAvatar(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed as a managed bool; how it is marshalled to native is decided by the
  /// massmotionPINVOKE declaration, not here.
  /// </summary>
  public void SetDrawAnimatedAvatar(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDrawAnimatedAvatar(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDrawCustomAvatar() {
    bool ret = massmotionPINVOKE.Bookmark_GetDrawCustomAvatar(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawCustomAvatar(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDrawCustomAvatar(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetScaleAvatarsByRadius() {
    bool ret = massmotionPINVOKE.Bookmark_GetScaleAvatarsByRadius(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetScaleAvatarsByRadius(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetScaleAvatarsByRadius(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetHideAgentsOnHiddenFloors() {
    bool ret = massmotionPINVOKE.Bookmark_GetHideAgentsOnHiddenFloors(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetHideAgentsOnHiddenFloors(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetHideAgentsOnHiddenFloors(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decoration appearance is an apply flag plus seven option flags, from the direction arrow
  /// through the server exit arrow. Each option is its own native pair, read and written
  /// independently here.
  /// </summary>
  public bool GetApplyDecorationAppearance() {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyDecorationAppearance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyDecorationAppearance(bool enable)
   {
    massmotionPINVOKE.Bookmark_SetApplyDecorationAppearance(swigCPtr, enable);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDecorationDirectionArrow() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationDirectionArrow(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationDirectionArrow(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationDirectionArrow(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDecorationGate() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationGate(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationGate(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationGate(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDecorationGoalLine() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationGoalLine(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationGoalLine(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationGoalLine(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDecorationPortalStartAngle() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationPortalStartAngle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationPortalStartAngle(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationPortalStartAngle(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDecorationPriorityFlow() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationPriorityFlow(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationPriorityFlow(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationPriorityFlow(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The entry and exit arrows are separate flags, each set through its own native call.
  /// </summary>
  public bool GetDecorationServerEntryArrow() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationServerEntryArrow(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationServerEntryArrow(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationServerEntryArrow(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDecorationServerExitArrow() {
    bool ret = massmotionPINVOKE.Bookmark_GetDecorationServerExitArrow(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDecorationServerExitArrow(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetDecorationServerExitArrow(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry appearance is an apply flag plus three options (edges, selection highlights and draw
  /// layer titles), each forwarded by its own call.
  /// </summary>
  public bool GetApplyGeometryAppearance() {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyGeometryAppearance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyGeometryAppearance(bool enabled)
   {
    massmotionPINVOKE.Bookmark_SetApplyGeometryAppearance(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGeometryShowGeometryEdges() {
    bool ret = massmotionPINVOKE.Bookmark_GetGeometryShowGeometryEdges(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometryShowGeometryEdges(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetGeometryShowGeometryEdges(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGeometryShowSelectionHighlights() {
    bool ret = massmotionPINVOKE.Bookmark_GetGeometryShowSelectionHighlights(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometryShowSelectionHighlights(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetGeometryShowSelectionHighlights(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetGeometryShowDrawLayerTitles() {
    bool ret = massmotionPINVOKE.Bookmark_GetGeometryShowDrawLayerTitles(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometryShowDrawLayerTitles(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetGeometryShowDrawLayerTitles(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overlay appearance is an apply flag plus seven options, from current time through reference
  /// axis. As with the other groups, nothing here makes an option depend on the apply flag.
  /// </summary>
  public bool GetApplyOverlayAppearance() {
    bool ret = massmotionPINVOKE.Bookmark_GetApplyOverlayAppearance(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetApplyOverlayAppearance(bool enabled)
   {
    massmotionPINVOKE.Bookmark_SetApplyOverlayAppearance(swigCPtr, enabled);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlayCurrentTime() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlayCurrentTime(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverlayCurrentTime(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlayCurrentTime(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlayFrameRate() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlayFrameRate(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverlayFrameRate(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlayFrameRate(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlaySelection() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlaySelection(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverlaySelection(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlaySelection(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlayVisiblePopulation() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlayVisiblePopulation(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverlayVisiblePopulation(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlayVisiblePopulation(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlayMapLegend() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlayMapLegend(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverlayMapLegend(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlayMapLegend(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlayMapTitle() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlayMapTitle(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverlayMapTitle(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlayMapTitle(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetOverlayReferenceAxis() {
    bool ret = massmotionPINVOKE.Bookmark_GetOverlayReferenceAxis(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting a flag to its current value still makes the native call, because no comparison is done
  /// on the managed side.
  /// </summary>
  public void SetOverlayReferenceAxis(bool flag)
   {
    massmotionPINVOKE.Bookmark_SetOverlayReferenceAxis(swigCPtr, flag);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
