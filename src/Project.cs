using System.Linq;

namespace Pellenex.MassMotion
{
    /// <summary>
    /// Project
    /// </summary>
    public partial class Project : System.IDisposable
    {
        /// <summary>
        /// Create a new project
        /// </summary>
        /// <returns>
        /// Project
        /// </returns>
        public static Project Create() {
            // The caller owns the returned project and should Dispose it to free the native side.
            System.IntPtr cPtr = massmotionPINVOKE.Project_Create();
            // A zero pointer gives null, not an exception. The owning wrapper is built before the
            // pending check. If an error is pending, that wrapper is dropped and its finalizer
            // releases the pointer.
            Project ret = (cPtr == System.IntPtr.Zero) ? null : new Project(cPtr, true);
            // Errors raised inside the native call are stored, not thrown across the boundary.
            // This check turns them into a managed exception, so it must follow every native call.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Open a project from an existing file
        /// </summary>
        /// <param name="fileName"> The project file name to open </param>
        /// <returns>
        /// Project
        /// </returns>
        public static Project Open(string fileName) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_Open(new massmotionPINVOKE.SizedArray(fileName));
            // Returns null when the engine hands back a zero pointer. Otherwise the caller owns
            // the project and should Dispose it.
            Project ret = (cPtr == System.IntPtr.Zero) ? null : new Project(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the avatar presets
        /// </summary>
        /// <returns>
        /// </returns>
        public static System.Collections.Generic.List<AvatarPreset> GetAvatarPresets() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetAvatarPresets();
            // The pending check comes before buffer is read, so a failed call never reaches
            // Marshal.Copy.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
// Resizing a null array allocates a new one of exactly buffer.size entries. A size of zero gives
// an empty list.
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each copied pointer is wrapped with ownership true, so each AvatarPreset deletes its native
// object when disposed or finalized. ToList runs the Select at once, so all wrappers exist before
// the method returns.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<AvatarPreset> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new AvatarPreset(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Save the project
        /// </summary>
        /// <param name="fileName"> Project save name </param>
        /// <returns>
        /// void
        /// </returns>
        public void Save(string fileName) {
            // Errors during the save surface through the pending-exception check, not through a
            // return value.
            massmotionPINVOKE.Project_Save(swigCPtr, new massmotionPINVOKE.SizedArray(fileName));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Check whether a current project exists
        /// </summary>
        /// <returns>
        /// bool
        /// </returns>
        public static bool HasCurrentProject() {
            // A static query. It needs no Project instance and reads no swigCPtr.
            bool ret = massmotionPINVOKE.Project_HasCurrentProject();
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Get the current project (if one exists)
        /// </summary>
        /// <returns>
        /// Project
        /// </returns>
        public static Project GetCurrentProject() {
            // Each call makes a new wrapper that owns the returned pointer. Disposing or
            // finalizing any of these wrappers passes that pointer to delete_Project.
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetCurrentProject();
            // Null only when the engine returns a zero pointer.
            Project ret = (cPtr == System.IntPtr.Zero) ? null : new Project(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Get the project's current selection
        /// </summary>
        /// <returns>
        /// Selection
        /// </returns>
        public Selection GetSelection() {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetSelection(swigCPtr);
            // Null only for a zero pointer. Otherwise the Selection owns the pointer and deletes
            // it when disposed.
            Selection ret = (cPtr == System.IntPtr.Zero) ? null : new Selection(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the warnings from open
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Issue> GetWarningsFromOpen() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetWarningsFromOpen(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Same copy as GetAvatarPresets. Each Issue owns its pointer, and an empty result gives an empty
// list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Issue> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Issue(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Closes the project
        /// Future calls will throw an exception
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public void Close() {
            // Close leaves swigCPtr and the ownership flag unchanged. Dispose or the finalizer
            // still passes this pointer to delete_Project afterwards.
            massmotionPINVOKE.Project_Close(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Gets the frame rate
        /// </summary>
        /// <returns>
        /// </returns>
        public int GetFrameRate() {
            int ret = massmotionPINVOKE.Project_GetFrameRate(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the frame rate
        /// </summary>
        /// <param name="framesPerSecond"> The time step in frames per second </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetFrameRate(int framesPerSecond) {
            // The value goes to the engine unchecked, so zero or a negative rate is range-checked
            // only there, if at all.
            massmotionPINVOKE.Project_SetFrameRate(swigCPtr, framesPerSecond);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Gets the frame length
        /// </summary>
        /// <returns>
        /// </returns>
        public double GetFrameLength() {
            double ret = massmotionPINVOKE.Project_GetFrameLength(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the random seed
        /// </summary>
        /// <returns>
        /// </returns>
        public int GetRandomSeed() {
            int ret = massmotionPINVOKE.Project_GetRandomSeed(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the random seed
        /// </summary>
        /// <param name="randomSeed"> The random seed </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetRandomSeed(int randomSeed) {
            // Any int is passed through unchanged, including zero and negatives.
            massmotionPINVOKE.Project_SetRandomSeed(swigCPtr, randomSeed);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Gets the start time
        /// </summary>
        /// <returns>
        /// </returns>
        public int GetStartTimeInSeconds() {
            int ret = massmotionPINVOKE.Project_GetStartTimeInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the start time
        /// </summary>
        /// <param name="startTimeInSeconds"> The start time in seconds </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetStartTimeInSeconds(int startTimeInSeconds) {
            // Passed through unchanged. Range checks, if any, belong to the engine.
            massmotionPINVOKE.Project_SetStartTimeInSeconds(swigCPtr, startTimeInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Gets the duration
        /// </summary>
        /// <returns>
        /// </returns>
        public int GetDurationInSeconds() {
            int ret = massmotionPINVOKE.Project_GetDurationInSeconds(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the duration
        /// </summary>
        /// <param name="durationInSeconds"> The duration in seconds </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetDurationInSeconds(int durationInSeconds) {
            // Passed through unchanged. Range checks, if any, belong to the engine.
            massmotionPINVOKE.Project_SetDurationInSeconds(swigCPtr, durationInSeconds);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Sets the working directory
        /// </summary>
        /// <param name="path"> The working directory path </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetWorkingDirectory(string path) {
            // The path goes to the engine as given. No check is made here that it exists.
            massmotionPINVOKE.Project_SetWorkingDirectory(swigCPtr, new massmotionPINVOKE.SizedArray(path));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Gets the working directory
        /// </summary>
        /// <returns>
        /// </returns>
        public string GetWorkingDirectory() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetWorkingDirectory(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            byte[] array = null;
System.Array.Resize<byte>(ref array, buffer.size);
// buffer.size counts bytes, not characters. For example, "C:\é" is 4 characters but 5 UTF-8 bytes,
// because "é" takes two bytes.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);string ret = System.Text.Encoding.UTF8.GetString(array);
            return ret;
        }
        
        /// <summary>
        /// Gets the population multiplier
        /// </summary>
        /// <returns>
        /// </returns>
        public double GetPopulationMultiplier() {
            double ret = massmotionPINVOKE.Project_GetPopulationMultiplier(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the population multiplier
        /// </summary>
        /// <param name="populationMultiplier"> The population multiplier </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetPopulationMultiplier(double populationMultiplier) {
            // Passed through unchanged, including zero, negative and NaN values.
            massmotionPINVOKE.Project_SetPopulationMultiplier(swigCPtr, populationMultiplier);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Whether the project origin has been set
        /// </summary>
        /// <returns>
        /// bool
        /// </returns>
        public bool HasProjectOrigin() {
            bool ret = massmotionPINVOKE.Project_HasProjectOrigin(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the project origin
        /// </summary>
        /// <returns>
        /// Vec3d
        /// </returns>
        public Vec3d GetProjectOrigin() {
            // There is no zero-pointer test here, so a wrapper is always returned and it owns the
            // pointer. Check HasProjectOrigin first. The value returned when no origin is set
            // comes from the engine.
            Vec3d ret = new Vec3d(massmotionPINVOKE.Project_GetProjectOrigin(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the project origin
        /// </summary>
        /// <param name="origin"> A translation that will be applied when importing files to make the origin of the project Vec3d(0,0,0).</param>
        /// <returns>
        /// void
        /// </returns>
        public void SetProjectOrigin(Vec3d origin) {
            massmotionPINVOKE.Project_SetProjectOrigin(swigCPtr, Vec3d.getCPtr(origin));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Clears the project origin
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public void ClearProjectOrigin() {
            massmotionPINVOKE.Project_ClearProjectOrigin(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Whether the default bookmark has been set
        /// </summary>
        /// <returns>
        /// bool
        /// </returns>
        public bool HasDefaultBookmark() {
            bool ret = massmotionPINVOKE.Project_HasDefaultBookmark(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the default bookmark id
        /// </summary>
        /// <returns>
        /// GlobalId
        /// </returns>
        public GlobalId GetDefaultBookmark() {
            // Always returns an owning wrapper, never null. Check HasDefaultBookmark first, as
            // with the origin.
            GlobalId ret = new GlobalId(massmotionPINVOKE.Project_GetDefaultBookmark(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Sets the default bookmark id
        /// </summary>
        /// <param name="globalId"> The default bookmark id </param>
        /// <returns>
        /// void
        /// </returns>
        public void SetDefaultBookmark(GlobalId globalId) {
            massmotionPINVOKE.Project_SetDefaultBookmark(swigCPtr, GlobalId.getCPtr(globalId));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Clears the default bookmark id
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        public void ClearDefaultBookmark() {
            massmotionPINVOKE.Project_ClearDefaultBookmark(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Checks whether the project has an object with the specified name
        /// </summary>
        /// <param name="name"> The object name </param>
        /// <returns>
        /// bool
        /// </returns>
        public bool HasObject(string name) {
            bool ret = massmotionPINVOKE.Project_HasObject__SWIG_0(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Checks whether the project has an object with the specified id
        /// </summary>
        /// <param name="id"> The object id </param>
        /// <returns>
        /// bool
        /// </returns>
        public bool HasObject(GlobalId id) {
            bool ret = massmotionPINVOKE.Project_HasObject__SWIG_1(swigCPtr, GlobalId.getCPtr(id));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the sim object at a given id
        /// Performance of N log(M) where N is the number of calls and M is the number of objects
        /// </summary>
        /// <param name="id"> The object id </param>
        /// <returns>
        /// SimObject
        /// </returns>
        public SimObject GetObject(GlobalId id) {
            // Ownership is false, so disposing the returned SimObject never deletes the native
            // object. instantiateConcreteSimObject picks the wrapper type, so callers can test the
            // result with is or as.
            SimObject ret = massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetObject__SWIG_0(swigCPtr, GlobalId.getCPtr(id)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the sim object with a given name
        /// Performance of N log(M) where N is the number of calls and M is the number of objects
        /// </summary>
        /// <param name="name"> The object name </param>
        /// <returns>
        /// SimObject
        /// </returns>
        public SimObject GetObject(string name) {
            // Non-owning, exactly as in the id overload.
            SimObject ret = massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all objects
        /// Performance of N where N is the number of objects
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<SimObject> GetObjects() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Pointers are wrapped with new SimObject and ownership true, not through
// instantiateConcreteSimObject. Each entry is therefore exactly a SimObject, and casting it to a
// derived type throws InvalidCastException.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<SimObject> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new SimObject(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the profile at a given id
        /// </summary>
        /// <param name="id"> The profile id </param>
        /// <returns>
        /// Profile
        /// </returns>
        public Profile GetProfile(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetProfile__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Profile owns the pointer and deletes it
            // when disposed.
            Profile ret = (cPtr == System.IntPtr.Zero) ? null : new Profile(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the profile with a given name
        /// </summary>
        /// <param name="name"> The profile name </param>
        /// <returns>
        /// Profile
        /// </returns>
        public Profile GetProfile(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetProfile__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Profile ret = (cPtr == System.IntPtr.Zero) ? null : new Profile(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all profiles
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Profile> GetProfiles() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetProfiles(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// An empty result gives an empty list. Each Profile owns its pointer.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Profile> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Profile(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the scene object at a given id
        /// </summary>
        /// <param name="id"> The scene object id </param>
        /// <returns>
        /// SceneObject
        /// </returns>
        public SceneObject GetSceneObject(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetSceneObject__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the SceneObject owns the pointer.
            SceneObject ret = (cPtr == System.IntPtr.Zero) ? null : new SceneObject(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the scene object with a given name
        /// </summary>
        /// <param name="name"> The scene object name </param>
        /// <returns>
        /// SceneObject
        /// </returns>
        public SceneObject GetSceneObject(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetSceneObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            SceneObject ret = (cPtr == System.IntPtr.Zero) ? null : new SceneObject(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all scene objects
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<SceneObject> GetSceneObjects() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetSceneObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each SceneObject owns its pointer. An empty result gives an empty list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<SceneObject> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new SceneObject(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the network object at a given id
        /// </summary>
        /// <param name="id"> The network object id </param>
        /// <returns>
        /// NetworkObject
        /// </returns>
        public NetworkObject GetNetworkObject(GlobalId id) {
            // The cast throws InvalidCastException if the returned wrapper is not a NetworkObject.
            // A null result passes the cast as null. The wrapper does not own the native object.
            NetworkObject ret = (NetworkObject)massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetNetworkObject__SWIG_0(swigCPtr, GlobalId.getCPtr(id)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the network object with a given name
        /// </summary>
        /// <param name="name"> The network object name </param>
        /// <returns>
        /// NetworkObject
        /// </returns>
        public NetworkObject GetNetworkObject(string name) {
            // Same cast and ownership rules as the id overload.
            NetworkObject ret = (NetworkObject)massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetNetworkObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all network objects
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<NetworkObject> GetNetworkObjects() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetNetworkObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// These wrappers are built directly with ownership true. The single-object lookup returns a
// non-owning wrapper instead.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<NetworkObject> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new NetworkObject(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the walkable object at a given id
        /// </summary>
        /// <param name="id"> The walkable object id </param>
        /// <returns>
        /// WalkableObject
        /// </returns>
        public WalkableObject GetWalkableObject(GlobalId id) {
            // Throws InvalidCastException if the returned wrapper is not a WalkableObject. Null
            // passes through, and the result does not own the native object.
            WalkableObject ret = (WalkableObject)massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetWalkableObject__SWIG_0(swigCPtr, GlobalId.getCPtr(id)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the walkable object with a given name
        /// </summary>
        /// <param name="name"> The walkable object name </param>
        /// <returns>
        /// WalkableObject
        /// </returns>
        public WalkableObject GetWalkableObject(string name) {
            // Same cast and ownership rules as the id overload.
            WalkableObject ret = (WalkableObject)massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetWalkableObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all walkable objects
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<WalkableObject> GetWalkableObjects() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetWalkableObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each WalkableObject here owns its pointer, unlike the result of GetWalkableObject.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<WalkableObject> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new WalkableObject(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the floor at a given id
        /// </summary>
        /// <param name="id"> The floor id </param>
        /// <returns>
        /// Floor
        /// </returns>
        public Floor GetFloor(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetFloor__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Floor owns the pointer.
            Floor ret = (cPtr == System.IntPtr.Zero) ? null : new Floor(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the floor with a given name
        /// </summary>
        /// <param name="name"> The floor name </param>
        /// <returns>
        /// Floor
        /// </returns>
        public Floor GetFloor(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetFloor__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Floor ret = (cPtr == System.IntPtr.Zero) ? null : new Floor(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all floors
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Floor> GetFloors() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetFloors(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each Floor owns its pointer. An empty result gives an empty list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Floor> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Floor(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the portal at a given id
        /// </summary>
        /// <param name="id"> The portal id </param>
        /// <returns>
        /// Portal
        /// </returns>
        public Portal GetPortal(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetPortal__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Portal owns the pointer.
            Portal ret = (cPtr == System.IntPtr.Zero) ? null : new Portal(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the portal with a given name
        /// </summary>
        /// <param name="name"> The portal name </param>
        /// <returns>
        /// Portal
        /// </returns>
        public Portal GetPortal(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetPortal__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Portal ret = (cPtr == System.IntPtr.Zero) ? null : new Portal(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all portals
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Portal> GetPortals() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetPortals(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each Portal owns its pointer. An empty result gives an empty list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Portal> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Portal(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the connection object at a given id
        /// </summary>
        /// <param name="id"> The connection object id </param>
        /// <returns>
        /// ConnectionObject
        /// </returns>
        public ConnectionObject GetConnectionObject(GlobalId id) {
            // Throws InvalidCastException if the returned wrapper is not a ConnectionObject. Null
            // passes through, and the result does not own the native object.
            ConnectionObject ret = (ConnectionObject)massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetConnectionObject__SWIG_0(swigCPtr, GlobalId.getCPtr(id)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the connection object with a given name
        /// </summary>
        /// <param name="name"> The connection object name </param>
        /// <returns>
        /// ConnectionObject
        /// </returns>
        public ConnectionObject GetConnectionObject(string name) {
            // Same cast and ownership rules as the id overload.
            ConnectionObject ret = (ConnectionObject)massmotionPINVOKE.instantiateConcreteSimObject(massmotionPINVOKE.Project_GetConnectionObject__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name)), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all connection objects
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<ConnectionObject> GetConnectionObjects() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetConnectionObjects(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each ConnectionObject here owns its pointer, unlike the result of GetConnectionObject.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<ConnectionObject> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new ConnectionObject(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the link at a given id
        /// </summary>
        /// <param name="id"> The link id </param>
        /// <returns>
        /// Link
        /// </returns>
        public Link GetLink(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetLink__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Link owns the pointer.
            Link ret = (cPtr == System.IntPtr.Zero) ? null : new Link(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the link with a given name
        /// </summary>
        /// <param name="name"> The link name </param>
        /// <returns>
        /// Link
        /// </returns>
        public Link GetLink(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetLink__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Link ret = (cPtr == System.IntPtr.Zero) ? null : new Link(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all links
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Link> GetLinks() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetLinks(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each Link owns its pointer. An empty result gives an empty list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Link> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Link(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the stair at a given id
        /// </summary>
        /// <param name="id"> The stair id </param>
        /// <returns>
        /// Stair
        /// </returns>
        public Stair GetStair(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetStair__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Stair owns the pointer.
            Stair ret = (cPtr == System.IntPtr.Zero) ? null : new Stair(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the stair with a given name
        /// </summary>
        /// <param name="name"> The stair name </param>
        /// <returns>
        /// Stair
        /// </returns>
        public Stair GetStair(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetStair__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Stair ret = (cPtr == System.IntPtr.Zero) ? null : new Stair(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all stairs
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Stair> GetStairs() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetStairs(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each Stair owns its pointer. An empty result gives an empty list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Stair> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Stair(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the escalator at a given id
        /// </summary>
        /// <param name="id"> The escalator id </param>
        /// <returns>
        /// </returns>
        public Escalator GetEscalator(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetEscalator__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Escalator owns the pointer.
            Escalator ret = (cPtr == System.IntPtr.Zero) ? null : new Escalator(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the escalator with a given name
        /// </summary>
        /// <param name="name"> The escalator name </param>
        /// <returns>
        /// </returns>
        public Escalator GetEscalator(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetEscalator__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Escalator ret = (cPtr == System.IntPtr.Zero) ? null : new Escalator(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets all escalators
        /// </summary>
        /// <returns>
        /// </returns>
        public System.Collections.Generic.List<Escalator> GetEscalators() {
            massmotionPINVOKE.SizedArray buffer = massmotionPINVOKE.Project_GetEscalators(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] array = null;
System.Array.Resize<System.IntPtr>(ref array, buffer.size);
// Each Escalator owns its pointer. An empty result gives an empty list.
System.Runtime.InteropServices.Marshal.Copy(buffer.items, array, 0, buffer.size);System.Collections.Generic.List<Escalator> ret = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(array, cPtr => new Escalator(cPtr, true)));
            return ret;
        }
        
        /// <summary>
        /// Gets the ramp at a given id
        /// </summary>
        /// <param name="id"> The ramp id </param>
        /// <returns>
        /// </returns>
        public Ramp GetRamp(GlobalId id) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetRamp__SWIG_0(swigCPtr, GlobalId.getCPtr(id));
            // Null only for a zero pointer. Otherwise the Ramp owns the pointer.
            Ramp ret = (cPtr == System.IntPtr.Zero) ? null : new Ramp(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Gets the ramp with a given name
        /// </summary>
        /// <param name="name"> The ramp name </param>
        /// <returns>
        /// </returns>
        public Ramp GetRamp(string name) {
            System.IntPtr cPtr = massmotionPINVOKE.Project_GetRamp__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            // Same null and ownership rule as the id overload.
            Ramp ret = (cPtr == System.IntPtr.Zero) ? null : new Ramp(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        internal Project(System.IntPtr cPtr, bool cMemoryOwn) {
            // cMemoryOwn decides whether Dispose calls delete_Project. A wrapper built with false
            // never deletes its pointer.
            swigCMemOwnBase = cMemoryOwn;
            // HandleRef keeps this wrapper reachable for the length of each native call that takes
            // swigCPtr. Without it, the finalizer could release the project in the middle of a
            // call.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(Project obj) {
            // A null Project becomes a zero handle instead of throwing.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Project() {
            // This runs only when Dispose() was never called. It still deletes the native project
            // if this wrapper owns it.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // The native project has already been released, so the finalizer is taken off the
            // queue.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Shared by Dispose() and the finalizer. The disposing flag is never read, so both paths
        /// do the same work.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            // The lock and the zero-handle test make a second Dispose, or a Dispose that races the
            // finalizer, do nothing.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                        // The flag is cleared before delete_Project runs. If the native delete
                        // throws, a later Dispose skips the delete and only zeroes the handle, so
                        // the same pointer is never deleted twice.
                        swigCMemOwnBase = false;
                        massmotionPINVOKE.delete_Project(swigCPtr);
                    }
                    // From here on swigCPtr.Handle is zero, and every later method passes a zero
                    // handle to the engine.
                    swigCPtr = new System.Runtime.
                      InteropServices.HandleRef(null, System.IntPtr.Zero);
               }
           }
        }

        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnBase;
    }
}
