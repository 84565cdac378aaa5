namespace Pellenex.MassMotion {

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// <c>Project</c> is the blanket term used to describe the thing you are currently working on. A project will have at least one shape object, one path object and a token object.
/// </summary>
/// <remarks>
/// A valid project needs to have at least one: 
/// <list type="bullet">
/// <item>
/// <description>shape object,</description>
/// </item>
/// <item>
/// <description>path object and</description>
/// </item>
/// <item>
/// <description>token object.</description>
/// </item>
/// </list>
/// 
/// </remarks> 
public partial class Project : global::System.IDisposable {

  /// <summary>
  /// To get all ramps as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the ramps</returns>
  public List<Ramp> GetRamps() {
    // The native call returns a count and a pointer to a block of element pointers. Nothing is
    // read from that block until the pending-error check below has passed.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetRamps(swigCPtr);
    // A native failure is recorded rather than thrown across the boundary, so it has to be
    // rethrown here. This must happen before ret.size or ret.items are touched, or the copy would
    // run on the result of a failed call.
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Resizing a null array allocates a new one with exactly ret.size slots. A size of zero gives
    // an empty array, and the method returns an empty list. A negative size throws
    // ArgumentOutOfRangeException before anything is copied.
    Array.Resize(ref items, ret.size);
    // Copies ret.size pointer-sized values out of native memory. After this the managed array
    // holds the handles, and the returned list no longer reads ret.items. For example, a size of 3
    // copies 3 handles and the list gets 3 ramps.
    Marshal.Copy(ret.items, items, 0, ret.size);
    // ToList builds every wrapper now rather than when the caller enumerates. Each call creates
    // new wrapper objects, so two calls never return the same instances, and reference equality
    // cannot tell whether two entries are the same element.
    return items.Select(cPtr => new Ramp(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired path.
  /// </summary>
  /// <param name="id">A reference to <c>Path</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Path</c></returns>
  public Path GetPath(GlobalId id) {
    // A zero pointer from the native lookup means that no path matched the id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetPath__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
    // A missing element becomes null rather than a wrapper over a zero handle, so callers must
    // check for null before use.
    Path ret = (cPtr == global::System.IntPtr.Zero) ? null : new Path(cPtr, true);
    // This check comes after the wrapper is built, so a native error overrides any result: the
    // caller gets the exception and never sees ret.
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired path.
  /// </summary>
  /// <param name="name">A reference to <c>Path</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Path</c></returns>
  public Path GetPath(string name) {
    // The name is passed packed in a SizedArray. Lookup by name uses a separate native entry point
    // from lookup by id, but a missing name still comes back as a zero pointer and therefore as
    // null.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetPath__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    // As with lookup by id, each successful call wraps a new handle. Fetching the same path by
    // name and by id gives two distinct wrapper objects.
    Path ret = (cPtr == global::System.IntPtr.Zero) ? null : new Path(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all paths as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the paths</returns>
  public List<Path> GetPaths() {
    // Same sequence as GetRamps: rethrow any native error first, then copy exactly ret.size
    // handles into a managed array.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetPaths(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // An empty project section gives size zero and an empty list, never null.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Each copied handle gets its own wrapper. The list is fully built before it is returned.
    return items.Select(cPtr => new Path(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired token.
  /// </summary>
  /// <param name="id">A reference to <c>Token</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Token</c></returns>
  public Token GetToken(GlobalId id) {
    // Lookup by id; a zero pointer means no token has that id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetToken__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
    // Not found maps to null; the native error check below still takes priority over this result.
    Token ret = (cPtr == global::System.IntPtr.Zero) ? null : new Token(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired token.
  /// </summary>
  /// <param name="name">A reference to <c>Token</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Token</c></returns>
  public Token GetToken(string name) {
    // Lookup by name through its own native entry point. An unknown name yields null, the same as
    // an unknown id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetToken__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Token ret = (cPtr == global::System.IntPtr.Zero) ? null : new Token(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all tokens as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the tokens</returns>
  public List<Token> GetTokens() {
    // The pending error must be checked before ret is read, as in every list getter in this class.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetTokens(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // A count of zero gives an empty array and an empty token list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // New wrappers on every call, so a token from this list and one from GetToken are different
    // objects even for the same element.
    return items.Select(cPtr => new Token(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired avatar.
  /// </summary>
  /// <param name="globalId">A reference to <c>Avatar</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Avatar</c></returns>
  public Avatar GetAvatar(GlobalId globalId) {
    // A zero pointer here means that no avatar matched the given id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAvatar__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Callers get null, not an exception, for an avatar that does not exist.
    Avatar ret = (cPtr == global::System.IntPtr.Zero) ? null : new Avatar(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired avatar.
  /// </summary>
  /// <param name="name">A reference to <c>Avatar</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Avatar</c></returns>
  public Avatar GetAvatar(string name) {
    // Name lookup for avatars. The result is null when nothing matches.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAvatar__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Avatar ret = (cPtr == global::System.IntPtr.Zero) ? null : new Avatar(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all avatars as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the avatars</returns>
  public List<Avatar> GetAvatars() {
    // The native error check must stay between this call and the first read of ret.size.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAvatars(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Handles are copied out so the list does not depend on ret.items after return.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // ToList makes construction eager; every avatar wrapper exists when the method returns.
    return items.Select(cPtr => new Avatar(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired Barrier.
  /// </summary>
  /// <param name="id">A reference to <c>Barrier</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Barrier</c></returns>
  public Barrier GetBarrier(GlobalId id) {
    // A zero pointer means the id names no barrier.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetBarrier__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
    // Null for not found; a pending native error is rethrown instead of returning this value.
    Barrier ret = (cPtr == global::System.IntPtr.Zero) ? null : new Barrier(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired Barrier.
  /// </summary>
  /// <param name="name">A reference to <c>Barrier</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Barrier</c></returns>
  public Barrier GetBarrier(string name) {
    // Barrier lookup by name. A missing name gives null.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetBarrier__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Barrier ret = (cPtr == global::System.IntPtr.Zero) ? null : new Barrier(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all barriers as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the barrier</returns>
  public List<Barrier> GetBarriers() {
    // Rethrow before the copy, so a failed call never produces a partial list.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetBarriers(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero barriers gives an empty list; a negative count would throw before copying.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // One new wrapper per handle, built before return.
    return items.Select(cPtr => new Barrier(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired Bookmark.
  /// </summary>
  /// <param name="id">A reference to <c>Bookmark</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Bookmark</c></returns>
  public Bookmark GetBookmark(GlobalId id) {
    // A zero pointer means that no bookmark has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetBookmark__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
    // Null signals a missing bookmark; callers must test for it.
    Bookmark ret = (cPtr == global::System.IntPtr.Zero) ? null : new Bookmark(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired Bookmark.
  /// </summary>
  /// <param name="name">A reference to <c>Bookmark</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Bookmark</c></returns>
  public Bookmark GetBookmark(string name) {
    // Bookmark lookup by name, with null when the name is unknown.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetBookmark__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Bookmark ret = (cPtr == global::System.IntPtr.Zero) ? null : new Bookmark(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all bookmarks as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the bookmark</returns>
  public List<Bookmark> GetBookmarks() {
    // The same copy-out sequence as the other list getters; the error check must stay first.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetBookmarks(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Resizing from null to ret.size; zero gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Each bookmark is wrapped anew on every call.
    return items.Select(cPtr => new Bookmark(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired Volume.
  /// </summary>
  /// <param name="id">A reference to <c>Volume</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Volume</c></returns>
  public Volume GetVolume(GlobalId id) {
    // A zero pointer means that no volume matched the id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetVolume__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
    // A missing volume becomes null, not a wrapper over a zero handle.
    Volume ret = (cPtr == global::System.IntPtr.Zero) ? null : new Volume(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired Volume.
  /// </summary>
  /// <param name="name">A reference to <c>Volume</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Volume</c></returns>
  public Volume GetVolume(string name) {
    // Volume lookup by name. An unknown name yields null.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetVolume__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Volume ret = (cPtr == global::System.IntPtr.Zero) ? null : new Volume(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all volumes as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the volumes</returns>
  public List<Volume> GetVolumes() {
    // Any native error is rethrown before ret is read.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetVolumes(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    Array.Resize(ref items, ret.size);
    // Copies exactly ret.size handles; none are read past that count.
    Marshal.Copy(ret.items, items, 0, ret.size);
    // The list is fully built here, with fresh wrappers each call.
    return items.Select(cPtr => new Volume(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired Server.
  /// </summary>
  /// <param name="globalId">A reference to <c>Server</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Server</c></returns>
  public Server GetServer(GlobalId globalId) {
    // A zero pointer means that no server has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetServer__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Null for a missing server; the native error check still runs after this.
    Server ret = (cPtr == global::System.IntPtr.Zero) ? null : new Server(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired Server.
  /// </summary>
  /// <param name="name">A reference to <c>Server</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Server</c></returns>
  public Server GetServer(string name) {
    // Server lookup by name, with null when nothing matches.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetServer__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Server ret = (cPtr == global::System.IntPtr.Zero) ? null : new Server(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all servers as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the servers</returns>
  public List<Server> GetServers() {
    // The error check comes before the copy, as in every list getter.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetServers(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // A server count of zero gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Every handle gets a new wrapper, so the list never shares instances with earlier calls.
    return items.Select(cPtr => new Server(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired Dispatch.
  /// </summary>
  /// <param name="globalId">A reference to <c>Dispatch</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Dispatch</c></returns>
  public Dispatch GetDispatch(GlobalId globalId) {
    // A zero pointer means that no dispatch has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetDispatch__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Missing dispatch maps to null.
    Dispatch ret = (cPtr == global::System.IntPtr.Zero) ? null : new Dispatch(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired Dispatch.
  /// </summary>
  /// <param name="name">A reference to <c>Dispatch</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>Dispatch</c></returns>
  public Dispatch GetDispatch(string name) {
    // Dispatch lookup by name; an unknown name yields null.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetDispatch__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    Dispatch ret = (cPtr == global::System.IntPtr.Zero) ? null : new Dispatch(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all dispatches as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the dispatches</returns>
  public List<Dispatch> GetDispatches() {
    // Rethrow any native error before reading the count and block.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetDispatches(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero dispatches gives an empty array and list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Wrappers are created eagerly, one per copied handle.
    return items.Select(cPtr => new Dispatch(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired Tally object.
  /// </summary>
  /// <param name="globalId">A reference to <c>TallyObject</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>TallyObject</c></returns>
  public TallyObject GetTallyObject(GlobalId globalId) {
    // A zero pointer means that no tally object has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetTallyObject__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Null for not found; callers must check before use.
    TallyObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new TallyObject(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired Tally object.
  /// </summary>
  /// <param name="name">A reference to <c>TallyObject</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>TallyObject</c></returns>
  public TallyObject GetTallyObject(string name) {
    // Tally lookup by name, with null for an unknown name.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetTallyObject__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    TallyObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new TallyObject(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all tally objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the tally objects</returns>
  public List<TallyObject> GetTallyObjects() {
    // The error check must precede the copy out of ret.items.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetTallyObjects(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // The array length always equals ret.size, so the copy cannot overrun it.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Fresh wrappers each call, built before return.
    return items.Select(cPtr => new TallyObject(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired AgentDensityGraphQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>AgentDensityGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentDensityGraphQuery</c></returns>
  public AgentDensityGraphQuery GetAgentDensityGraphQuery(GlobalId globalId) {
    // A zero pointer means that no density graph query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentDensityGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // A missing query becomes null.
    AgentDensityGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentDensityGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired AgentDensityGraphQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>AgentDensityGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentDensityGraphQuery</c></returns>
  public AgentDensityGraphQuery GetAgentDensityGraphQuery(string name) {
    // Query lookup by name; null when the name is unknown.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentDensityGraphQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    AgentDensityGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentDensityGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all AgentDensityGraphQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the AgentDensityQueryGraph objects</returns>
  public List<AgentDensityGraphQuery> GetAgentDensityGraphQueries() {
    // The same copy-out sequence as the element lists; the native error check stays first.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentDensityGraphQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // No queries gives an empty list rather than null.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // One new wrapper per handle, created before return.
    return items.Select(cPtr => new AgentDensityGraphQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired AgentSummaryTableQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>AgentSummaryTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentSummaryTableQuery</c></returns>
  public AgentSummaryTableQuery GetAgentSummaryTableQuery(GlobalId globalId) {
    // A zero pointer means that no summary table query matched the id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentSummaryTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Null signals not found.
    AgentSummaryTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentSummaryTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired AgentSummaryTableQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>AgentSummaryTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentSummaryTableQuery</c></returns>
  public AgentSummaryTableQuery GetAgentSummaryTableQuery(string name) {
    // Lookup by name, with null for an unknown name.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentSummaryTableQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    AgentSummaryTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentSummaryTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all AgentSummaryTableQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the AgentSummaryTableQuery objects</returns>
  public List<AgentSummaryTableQuery> GetAgentSummaryTableQueries() {
    // Rethrow before reading ret.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentSummaryTableQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // A count of zero gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Wrappers are new on every call.
    return items.Select(cPtr => new AgentSummaryTableQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired AgentAreaTimeTableQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>AgentAreaTimeTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentAreaTimeTableQuery</c></returns>
  public AgentAreaTimeTableQuery GetAgentAreaTimeTableQuery(GlobalId globalId) {
    // A zero pointer means that no area time table query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentAreaTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // A missing query becomes null.
    AgentAreaTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentAreaTimeTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired AgentAreaTimeTableQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>AgentAreaTimeTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentAreaTimeTableQuery</c></returns>
  public AgentAreaTimeTableQuery GetAgentAreaTimeTableQuery(string name) {
    // Lookup by name; an unknown name gives null.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentAreaTimeTableQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    AgentAreaTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentAreaTimeTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all AgentAreaTimeTableQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the AgentAreaTimeTableQuery objects</returns>
  public List<AgentAreaTimeTableQuery> GetAgentAreaTimeTableQueries() {
    // The error check must precede the copy.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentAreaTimeTableQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero queries gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // One wrapper per handle, built eagerly.
    return items.Select(cPtr => new AgentAreaTimeTableQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired AgentLevelOfServiceTimeTableQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>AgentLevelOfServiceTimeTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentLevelOfServiceTimeTableQuery</c></returns>
  public AgentLevelOfServiceTimeTableQuery GetAgentLevelOfServiceTimeTableQuery(GlobalId globalId) {
    // A zero pointer means that no level-of-service query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentLevelOfServiceTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Null for not found.
    AgentLevelOfServiceTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentLevelOfServiceTimeTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired AgentLevelOfServiceTimeTableQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>AgentLevelOfServiceTimeTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentLevelOfServiceTimeTableQuery</c></returns>
  public AgentLevelOfServiceTimeTableQuery GetAgentLevelOfServiceTimeTableQuery(string name) {
    // Lookup by name, with null when nothing matches.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentLevelOfServiceTimeTableQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    AgentLevelOfServiceTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentLevelOfServiceTimeTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all AgentLevelOfServiceTimeTableQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the AgentLevelOfServiceTimeTableQuery objects</returns>
  public List<AgentLevelOfServiceTimeTableQuery> GetAgentLevelOfServiceTimeTableQueries() {
    // Rethrow any native error before ret is used.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentLevelOfServiceTimeTableQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero entries gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // Fresh wrappers each call.
    return items.Select(cPtr => new AgentLevelOfServiceTimeTableQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired AgentTripTimeTableQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>AgentTripTimeTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentTripTimeTableQuery</c></returns>
  public AgentTripTimeTableQuery GetAgentTripTimeTableQuery(GlobalId globalId) {
    // A zero pointer means that no trip time query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentTripTimeTableQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // A missing query maps to null.
    AgentTripTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentTripTimeTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired AgentTripTimeTableQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>AgentTripTimeTableQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>AgentTripTimeTableQuery</c></returns>
  public AgentTripTimeTableQuery GetAgentTripTimeTableQuery(string name) {
    // Lookup by name; an unknown name gives null.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentTripTimeTableQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    AgentTripTimeTableQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new AgentTripTimeTableQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all AgentTripTimeTableQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the AgentTripTimeTableQuery objects</returns>
  public List<AgentTripTimeTableQuery> GetAgentTripTimeTableQueries() {
    // The error check comes before the copy.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetAgentTripTimeTableQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero entries gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // The list is fully built before return.
    return items.Select(cPtr => new AgentTripTimeTableQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired VolumeDensityGraphQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>VolumeDensityGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>VolumeDensityGraphQuery</c></returns>
  public VolumeDensityGraphQuery GetVolumeDensityGraphQuery(GlobalId globalId) {
    // A zero pointer means that no volume density query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetVolumeDensityGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Null for not found.
    VolumeDensityGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new VolumeDensityGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired VolumeDensityGraphQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>VolumeDensityGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>VolumeDensityGraphQuery</c></returns>
  public VolumeDensityGraphQuery GetVolumeDensityGraphQuery(string name) {
    // Lookup by name, with null for an unknown name.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetVolumeDensityGraphQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    VolumeDensityGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new VolumeDensityGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all VolumeDensityGraphQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the VolumeDensityQueryGraph objects</returns>
  public List<VolumeDensityGraphQuery> GetVolumeDensityGraphQueries() {
    // Rethrow before reading ret.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetVolumeDensityGraphQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero entries gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // New wrappers on every call.
    return items.Select(cPtr => new VolumeDensityGraphQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired FlowCountGraphQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>FlowCountGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>FlowCountGraphQuery</c></returns>
  public FlowCountGraphQuery GetFlowCountGraphQuery(GlobalId globalId) {
    // A zero pointer means that no flow count query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetFlowCountGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // A missing query becomes null.
    FlowCountGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new FlowCountGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired FlowCountGraphQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>FlowCountGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>FlowCountGraphQuery</c></returns>
  public FlowCountGraphQuery GetFlowCountGraphQuery(string name) {
    // Lookup by name; null when nothing matches.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetFlowCountGraphQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    FlowCountGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new FlowCountGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get all FlowCountGraphQuery objects as shared pointers.
  /// </summary>
  /// <returns><c>List</c> containing shared pointers of the FlowCountQueryGraph objects</returns>
  public List<FlowCountGraphQuery> GetFlowCountGraphQueries() {
    // The error check must precede the copy.
    global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray ret = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetFlowCountGraphQueries(swigCPtr);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    IntPtr[] items = null;
    // Zero entries gives an empty list.
    Array.Resize(ref items, ret.size);
    Marshal.Copy(ret.items, items, 0, ret.size);
    // One new wrapper per copied handle.
    return items.Select(cPtr => new FlowCountGraphQuery(cPtr, true)).ToList();
  }

  /// <summary>
  /// To get a desired PopulationCountGraphQuery object.
  /// </summary>
  /// <param name="globalId">A reference to <c>PopulationCountGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>PopulationCountGraphQuery</c></returns>
  public PopulationCountGraphQuery GetPopulationCountGraphQuery(GlobalId globalId) {
    // A zero pointer means that no population count query has this id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetPopulationCountGraphQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
    // Null signals a missing query; any pending native error is rethrown instead.
    PopulationCountGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new PopulationCountGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To get a desired PopulationCountGraphQuery object.
  /// </summary>
  /// <param name="name">A reference to <c>PopulationCountGraphQuery</c> that the user wants to get</param>
  /// <returns>Shared pointer of <c>PopulationCountGraphQuery</c></returns>
  public PopulationCountGraphQuery GetPopulationCountGraphQuery(string name) {
    // Lookup by name; an unknown name yields null, the same as an unknown id.
    global::System.IntPtr cPtr = global::Pellenex.MassMotion.massmotionPINVOKE.Project_GetPopulationCountGraphQuery__SWIG_1(swigCPtr, new global::Pellenex.MassMotion.massmotionPINVOKE.SizedArray(name));
    PopulationCountGraphQuery ret = (cPtr == global::System.IntPtr.Zero) ? null : new PopulationCountGraphQuery(cPtr, true);
    if (global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Pending) throw global::Pellenex.MassMotion.massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
