/*
 * Looks up map query objects in the native project and wraps them as managed objects, with one
 * group of getters for each query kind. Each kind has a lookup by GlobalId and a lookup by name,
 * and most kinds also have a getter that returns every query of that kind. Every getter passes
 * swigCPtr, this project's native handle, to a matching entry point on massmotionPINVOKE. It then
 * turns the returned pointer, or array of pointers, into wrapper objects. After each native call
 * the code tests SWIGPendingException.Pending and rethrows any exception recorded during that
 * call, so native errors reach the caller as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Collections.Generic;

namespace Pellenex.MassMotion
{

    public partial class Project : IDisposable
    {
        /// <summary>
        /// Finds the time-to-exit query with the given GlobalId. The _SWIG_0 entry point is the id
        /// overload and _SWIG_1 is the name overload, and every getter pair below follows the same
        /// pairing.
        /// </summary>
        public AgentTimeToExitMapQuery GetAgentTimeToExitMapQuery(GlobalId globalId)
        {
            // GlobalId.getCPtr supplies the native pointer behind the id, so the search runs on
            // the native side against this project's handle.
            IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTimeToExitMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            // A zero pointer from native code becomes null, so callers must check the result for
            // null. Any other pointer is wrapped, with true as the constructor's second argument,
            // as in every wrapper built in this class.
            AgentTimeToExitMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTimeToExitMapQuery(cPtr, true);
            // This check runs after the wrapper is built. If native code recorded an error, the
            // exception is thrown and the new wrapper never reaches the caller.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Does the same lookup, keyed by the query's name instead of its id, and returns null when
        /// the native side returns no pointer.
        /// </summary>
        public AgentTimeToExitMapQuery GetAgentTimeToExitMapQuery(string name)
        {
            // The name is wrapped in a SizedArray before it crosses into native code, which is the
            // form every name overload in this class uses.
            IntPtr cPtr = massmotionPINVOKE.Project_GetAgentTimeToExitMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            AgentTimeToExitMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AgentTimeToExitMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns every time-to-exit query in the project, in the order the native array holds
        /// them. When there are none, the result is an empty list, not null.
        /// </summary>
        public List<AgentTimeToExitMapQuery> GetAgentTimeToExitMapQueries()
        {
            // The native call returns a SizedArray: items points at a block of pointers and size
            // counts them.
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetAgentTimeToExitMapQueries(swigCPtr);
            // This check runs before any wrapper exists, so a failed call throws without building
            // partial results.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            // Resizing a null array allocates a new one with result.size elements. For size 0 the
            // array is empty and the copy below moves nothing. A negative size would make
            // Array.Resize throw ArgumentOutOfRangeException.
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            // Copies result.size pointer-sized values from unmanaged memory. With size 3 in a
            // 64-bit process, that is 24 bytes, filling indices 0 to 2.
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            // ToList runs the lazy Select at once, so all wrappers are created before the method
            // returns. A size of 3 yields three wrappers in array order.
            return vec_cPtrs.Select(cPtr => new AgentTimeToExitMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a time-above-density query by id. A zero native pointer gives null; any other
        /// pointer gives a new wrapper.
        /// </summary>
        public TimeAboveDensityMapQuery GetTimeAboveDensityMapQuery(GlobalId globalId)
        {
            // Only the id's native pointer is passed along with the project handle; the GlobalId
            // wrapper itself stays on the managed side.
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeAboveDensityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            TimeAboveDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeAboveDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a time-above-density query by name. The pending-exception check runs only after
        /// the native call has returned.
        /// </summary>
        public TimeAboveDensityMapQuery GetTimeAboveDensityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeAboveDensityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            TimeAboveDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeAboveDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Collects all time-above-density queries. Each copied pointer gets its own wrapper
        /// object, so two entries in the array give two separate wrappers.
        /// </summary>
        public List<TimeAboveDensityMapQuery> GetTimeAboveDensityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetTimeAboveDensityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            // For an empty result this leaves a zero-length array, and Select then produces an
            // empty list.
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new TimeAboveDensityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a time-in-proximity query by GlobalId and returns null when the native lookup
        /// yields a zero pointer.
        /// </summary>
        public TimeInProximityMapQuery GetTimeInProximityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeInProximityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            TimeInProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeInProximityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a time-in-proximity query by name. If native code raised an error, the method
        /// throws instead of returning.
        /// </summary>
        public TimeInProximityMapQuery GetTimeInProximityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeInProximityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            TimeInProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeInProximityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lists the time-in-proximity queries. The list length always equals the size field
        /// reported by the native call.
        /// </summary>
        public List<TimeInProximityMapQuery> GetTimeInProximityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetTimeInProximityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new TimeInProximityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a time-occupied query by id. Because the result may be null, callers should
        /// test it before use.
        /// </summary>
        public TimeOccupiedMapQuery GetTimeOccupiedMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeOccupiedMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            TimeOccupiedMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeOccupiedMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a time-occupied query by name, sending the text through a SizedArray as the
        /// other name getters do.
        /// </summary>
        public TimeOccupiedMapQuery GetTimeOccupiedMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeOccupiedMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            TimeOccupiedMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeOccupiedMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gathers all time-occupied queries. The copy starts at index 0 of the new array, so
        /// native order is kept.
        /// </summary>
        public List<TimeOccupiedMapQuery> GetTimeOccupiedMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetTimeOccupiedMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            // Reads exactly result.size entries. For example, a size of 5 copies five pointers,
            // and nothing past them is read.
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new TimeOccupiedMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a time-until-clear query by id through the _SWIG_0 native overload.
        /// </summary>
        public TimeUntilClearMapQuery GetTimeUntilClearMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeUntilClearMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            TimeUntilClearMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeUntilClearMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a time-until-clear query by name through the _SWIG_1 native overload, with the
        /// same null-on-zero rule.
        /// </summary>
        public TimeUntilClearMapQuery GetTimeUntilClearMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetTimeUntilClearMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            TimeUntilClearMapQuery ret = (cPtr == IntPtr.Zero) ? null : new TimeUntilClearMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns every time-until-clear query. An error pending after the native call throws
        /// before the pointer array is touched.
        /// </summary>
        public List<TimeUntilClearMapQuery> GetTimeUntilClearMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetTimeUntilClearMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new TimeUntilClearMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a vision-count query by GlobalId and returns null when no native object comes
        /// back.
        /// </summary>
        public VisionCountMapQuery GetVisionCountMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetVisionCountMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            VisionCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionCountMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a vision-count query by name. The wrapper is created first, then the pending
        /// exception is checked.
        /// </summary>
        public VisionCountMapQuery GetVisionCountMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetVisionCountMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            VisionCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionCountMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lists vision-count queries. The result is a new List on each call, so changes the caller
        /// makes to the list do not affect the project.
        /// </summary>
        public List<VisionCountMapQuery> GetVisionCountMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetVisionCountMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new VisionCountMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a vision-time query by its GlobalId.
        /// </summary>
        public VisionTimeMapQuery GetVisionTimeMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetVisionTimeMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            VisionTimeMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionTimeMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a vision-time query by name. An empty or unmatched name simply leads to
        /// whatever pointer the native side returns, and zero becomes null.
        /// </summary>
        public VisionTimeMapQuery GetVisionTimeMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetVisionTimeMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            VisionTimeMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionTimeMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Collects all vision-time queries. Materialising with ToList means later enumeration does
        /// not create new wrappers.
        /// </summary>
        public List<VisionTimeMapQuery> GetVisionTimeMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetVisionTimeMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new VisionTimeMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a vision-time-above-count query by id, following the same wrap-then-check order
        /// as the other single getters.
        /// </summary>
        public VisionTimeAboveCountMapQuery GetVisionTimeAboveCountMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetVisionTimeAboveCountMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            VisionTimeAboveCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionTimeAboveCountMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a vision-time-above-count query by name.
        /// </summary>
        public VisionTimeAboveCountMapQuery GetVisionTimeAboveCountMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetVisionTimeAboveCountMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            VisionTimeAboveCountMapQuery ret = (cPtr == IntPtr.Zero) ? null : new VisionTimeAboveCountMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lists vision-time-above-count queries. With size 2, the array holds two pointers and the
        /// list two wrappers.
        /// </summary>
        public List<VisionTimeAboveCountMapQuery> GetVisionTimeAboveCountMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetVisionTimeAboveCountMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new VisionTimeAboveCountMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a static-cost query by GlobalId and returns null on a zero native pointer.
        /// </summary>
        public StaticCostMapQuery GetStaticCostMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetStaticCostMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            StaticCostMapQuery ret = (cPtr == IntPtr.Zero) ? null : new StaticCostMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a static-cost query by name, with the name carried in a SizedArray.
        /// </summary>
        public StaticCostMapQuery GetStaticCostMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetStaticCostMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            StaticCostMapQuery ret = (cPtr == IntPtr.Zero) ? null : new StaticCostMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns all static-cost queries in native array order. Zero entries give an empty list.
        /// </summary>
        public List<StaticCostMapQuery> GetStaticCostMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetStaticCostMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new StaticCostMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a static-distance query by id.
        /// </summary>
        public StaticDistanceMapQuery GetStaticDistanceMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetStaticDistanceMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            StaticDistanceMapQuery ret = (cPtr == IntPtr.Zero) ? null : new StaticDistanceMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a static-distance query by name. Errors are rethrown from the pending-exception
        /// store after the call.
        /// </summary>
        public StaticDistanceMapQuery GetStaticDistanceMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetStaticDistanceMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            StaticDistanceMapQuery ret = (cPtr == IntPtr.Zero) ? null : new StaticDistanceMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Collects every static-distance query. The pending check guards the copy, so no pointers
        /// are read after a failed call.
        /// </summary>
        public List<StaticDistanceMapQuery> GetStaticDistanceMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetStaticDistanceMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new StaticDistanceMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up an average-density query by GlobalId and returns null when the native lookup
        /// gives nothing.
        /// </summary>
        public AverageDensityMapQuery GetAverageDensityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetAverageDensityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            AverageDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AverageDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up an average-density query by name.
        /// </summary>
        public AverageDensityMapQuery GetAverageDensityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetAverageDensityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            AverageDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new AverageDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lists average-density queries. The array size comes only from result.size, never from
        /// the contents of the pointer block.
        /// </summary>
        public List<AverageDensityMapQuery> GetAverageDensityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetAverageDensityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new AverageDensityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up an experienced-density query by id.
        /// </summary>
        public ExperiencedDensityMapQuery GetExperiencedDensityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetExperiencedDensityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            ExperiencedDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new ExperiencedDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up an experienced-density query by name, returning null on a zero native result.
        /// </summary>
        public ExperiencedDensityMapQuery GetExperiencedDensityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetExperiencedDensityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            ExperiencedDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new ExperiencedDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns all experienced-density queries, building one wrapper for each copied pointer.
        /// </summary>
        public List<ExperiencedDensityMapQuery> GetExperiencedDensityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetExperiencedDensityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new ExperiencedDensityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up an instantaneous-density query by GlobalId.
        /// </summary>
        public InstantaneousDensityMapQuery GetInstantaneousDensityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetInstantaneousDensityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            InstantaneousDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new InstantaneousDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up an instantaneous-density query by name. The method throws if native code
        /// flagged an error during the lookup.
        /// </summary>
        public InstantaneousDensityMapQuery GetInstantaneousDensityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetInstantaneousDensityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            InstantaneousDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new InstantaneousDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lists the instantaneous-density queries. Array.Resize here always starts from null, so
        /// the array is freshly allocated on every call.
        /// </summary>
        public List<InstantaneousDensityMapQuery> GetInstantaneousDensityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetInstantaneousDensityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new InstantaneousDensityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up an instantaneous-proximity query by id and returns null on a zero pointer.
        /// </summary>
        public InstantaneousProximityMapQuery GetInstantaneousProximityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetInstantaneousProximityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            InstantaneousProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new InstantaneousProximityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up an instantaneous-proximity query by name.
        /// </summary>
        public InstantaneousProximityMapQuery GetInstantaneousProximityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetInstantaneousProximityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            InstantaneousProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new InstantaneousProximityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Gathers all instantaneous-proximity queries in the order native code supplied them.
        /// </summary>
        public List<InstantaneousProximityMapQuery> GetInstantaneousProximityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetInstantaneousProximityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new InstantaneousProximityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a max-density query by GlobalId.
        /// </summary>
        public MaxDensityMapQuery GetMaxDensityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetMaxDensityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            MaxDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new MaxDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a max-density query by name, through the same SizedArray conversion as the
        /// other name lookups.
        /// </summary>
        public MaxDensityMapQuery GetMaxDensityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetMaxDensityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            MaxDensityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new MaxDensityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Lists max-density queries. A size of 0 skips any real copy and returns an empty list.
        /// </summary>
        public List<MaxDensityMapQuery> GetMaxDensityMapQueries()
        {
            massmotionPINVOKE.SizedArray result = massmotionPINVOKE.Project_GetMaxDensityMapQueries(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            IntPtr[] vec_cPtrs = null;
            Array.Resize<IntPtr>(ref vec_cPtrs, result.size);
            Marshal.Copy(result.items, vec_cPtrs, 0, result.size);
            return vec_cPtrs.Select(cPtr => new MaxDensityMapQuery(cPtr, true)).ToList();
        }

        /// <summary>
        /// Looks up a maximum-proximity query by id, returning null when native code yields a zero
        /// pointer.
        /// </summary>
        public MaximumProximityMapQuery GetMaximumProximityMapQuery(GlobalId globalId)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetMaximumProximityMapQuery__SWIG_0(swigCPtr, GlobalId.getCPtr(globalId));
            MaximumProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new MaximumProximityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Looks up a maximum-proximity query by name. The pending exception, if any, is rethrown
        /// after the wrapper is built.
        /// </summary>
        public MaximumProximityMapQuery GetMaximumProximityMapQuery(string name)
        {
            IntPtr cPtr = massmotionPINVOKE.Project_GetMaximumProximityMapQuery__SWIG_1(swigCPtr, new massmotionPINVOKE.SizedArray(name));
            MaximumProximityMapQuery ret = (cPtr == IntPtr.Zero) ? null : new MaximumProximityMapQuery(cPtr, true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
