/*
 * Wraps a native RGBA color whose components are read back as doubles through native getters.
 * Equality, hashing and == all defer to native InternalEquals and InternalHashCode after quick
 * reference and null checks, so two separate wrappers can compare equal. Public constructors
 * create owned native colors, while each named static property wraps the pointer from its native
 * getter without ownership. swigRelease lets a caller take over an owned native object, leaving
 * this wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion {

using System;
using System.Runtime.InteropServices;

public class Color : IEquatable<Color> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it,
  /// so the finalizer cannot delete the native color mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native color; protected so subclasses can see it, and
  /// cleared by swigRelease and Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who frees the native object: the public constructors pass true and the
  /// static color properties pass false.
  /// </summary>
  internal Color(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. The handle is saved, then ownership is cleared so
  /// Dispose only zeroes the handle without deleting, and the saved handle is returned. A
  /// non-owning wrapper throws ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Color obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) ignores that flag and releases the native color
  /// the same way either way.
  /// </summary>
  ~Color() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make delete_Color run at most once per wrapper, even if Dispose
  /// is called repeatedly or from several threads.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          massmotionPINVOKE.delete_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reference identity returns true without a native call; a null other returns false before
  /// InternalEquals could be handed a zero handle.
  /// </summary>
  public bool Equals(Color other) {
    if (ReferenceEquals(this, other))
      return true;
    if (other is null)
      return false;
    return InternalEquals(other);
  }
  public override bool Equals(object other) 
  {
    if (ReferenceEquals(this, other))
      return true;
    // The as-cast makes any non-Color object, or null, compare unequal; a Color subclass instance
    // still reaches InternalEquals.
    var otherColor = other as Color;
    if (otherColor is null)
      return false;
    return InternalEquals(otherColor);
  }

  /// <summary>
  /// ReferenceEquals covers both operands being null, giving true; exactly one null gives false, so
  /// InternalEquals always sees two non-null colors.
  /// </summary>
  public static bool operator==(Color firstColor, Color secondColor) 
  {
    if (ReferenceEquals(firstColor, secondColor))
      return true;
    if (firstColor is null || secondColor is null)
      return false;
    return firstColor.InternalEquals(secondColor);
  }
  public static bool operator!=(Color firstColor, Color secondColor) => !(firstColor == secondColor);
  /// <summary>
  /// Delegates to native InternalHashCode, the same side that decides InternalEquals, so distinct
  /// wrappers are hashed by native state rather than managed identity.
  /// </summary>
  public override int GetHashCode() 
  {
    return InternalHashCode();
  }

  /// <summary>
  /// Makes four native calls. Each double is formatted with the current culture, so components 0.5,
  /// 0.25, 0 and 1 print as Color(0.5,0.25,0,1) under a culture with a decimal point but use
  /// decimal commas under a culture such as German, which makes the separators ambiguous.
  /// </summary>
  public override string ToString() 
  {
    return $"Color({GetRed()},{GetGreen()},{GetBlue()},{GetAlpha()})";
  }

  /// <summary>
  /// Each public constructor wraps a newly created native color with ownership true, so disposing
  /// or finalizing this wrapper deletes it; the pending check then reports any native construction
  /// error.
  /// </summary>
  public Color() : this(massmotionPINVOKE.new_Color__SWIG_0(), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Components are passed to native code as given, with no managed range check.
  /// </summary>
  public Color(double red, double green, double blue) : this(massmotionPINVOKE.new_Color__SWIG_1(red, green, blue), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-component form but passes an explicit alpha; the three-argument form leaves
  /// alpha to native code.
  /// </summary>
  public Color(double red, double green, double blue, double alpha) : this(massmotionPINVOKE.new_Color__SWIG_2(red, green, blue, alpha), true) {
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter reads one component from native code per call; nothing is cached on the managed
  /// side, so ToString and repeated reads each cross the boundary.
  /// </summary>
  public double GetRed() {
    double ret = massmotionPINVOKE.Color_GetRed(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetGreen() {
    double ret = massmotionPINVOKE.Color_GetGreen(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetBlue() {
    double ret = massmotionPINVOKE.Color_GetBlue(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double GetAlpha() {
    double ret = massmotionPINVOKE.Color_GetAlpha(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also reached through GetHashCode; returns the native hash unchanged.
  /// </summary>
  public int InternalHashCode() {
    int ret = massmotionPINVOKE.Color_InternalHashCode(swigCPtr);
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InternalEquals(Color other) {
    // A null other is passed as a zero handle via getCPtr; the managed Equals paths filter out
    // null before reaching here, but a direct call does not.
    bool ret = massmotionPINVOKE.Color_InternalEquals(swigCPtr, Color.getCPtr(other));
    if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Color AMBER {
    get {
      // Ownership false means disposing or finalizing this wrapper only zeroes its handle and
      // never deletes the native color. Every read of the property builds a fresh wrapper.
      Color ret = new Color(massmotionPINVOKE.Color_AMBER_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color AQUA {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_AQUA_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color AZURE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_AZURE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color BEIGE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_BEIGE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color BLACK {
    get {
      // Two reads give distinct wrappers, so ReferenceEquals(Color.BLACK, Color.BLACK) is false
      // while Color.BLACK == Color.BLACK goes through the native comparison.
      Color ret = new Color(massmotionPINVOKE.Color_BLACK_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color BLUE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_BLUE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color BROWN {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_BROWN_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color CHARTREUSE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_CHARTREUSE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color CLEAR {
    get {
      // Disposing a wrapper returned from a property makes only that wrapper unusable; later reads
      // of CLEAR return a fresh wrapper with a new handle from Color_CLEAR_get.
      Color ret = new Color(massmotionPINVOKE.Color_CLEAR_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color DARK_BLUE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_DARK_BLUE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color DARK_GRAY {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_DARK_GRAY_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color DARK_GREEN {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_DARK_GREEN_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color DARK_RED {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_DARK_RED_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color GRAY {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_GRAY_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color GREEN {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_GREEN_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color IVORY {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_IVORY_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color LIGHT_GRAY {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_LIGHT_GRAY_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color MAGENTA {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_MAGENTA_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color MINT {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_MINT_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color NAVY {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_NAVY_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color OLIVE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_OLIVE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color ORANGE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_ORANGE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color PINK {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_PINK_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color PURPLE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_PURPLE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color RED {
    get {
      // Passing this wrapper to swigRelease throws ApplicationException because it does not own
      // the native color; the same holds for every named color property.
      Color ret = new Color(massmotionPINVOKE.Color_RED_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color ROSE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_ROSE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color SALMON {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_SALMON_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color TEAL {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_TEAL_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color TURQUOISE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_TURQUOISE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color VERMILION {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_VERMILION_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color VIOLET {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_VIOLET_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color WHEAT {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_WHEAT_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color WHITE {
    get {
      Color ret = new Color(massmotionPINVOKE.Color_WHITE_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static Color YELLOW {
    get {
      // If the pending check throws, the wrapper already built is left to the finalizer, which
      // frees nothing because ownership is false.
      Color ret = new Color(massmotionPINVOKE.Color_YELLOW_get(), false);
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
