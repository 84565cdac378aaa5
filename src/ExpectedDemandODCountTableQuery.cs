/*
 * Wraps a native origin-destination count table query whose settings are a view type, two flags
 * and a list of event identifiers. Only the internal pointer constructor exists, so instances are
 * built by the native layer and handed in. Scalars cross the boundary directly and the view type
 * as an int. The event list crosses as a massmotionPINVOKE.SizedArray: GetEvents copies its
 * pointers into owning GlobalId wrappers, and SetEvents builds one from each GlobalId's handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Pellenex.MassMotion
{

	public class ExpectedDemandODCountTableQuery : TableQuery {
		private HandleRef swigCPtr;
		private bool swigCMemOwnDerived;

		internal ExpectedDemandODCountTableQuery(IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ExpectedDemandODCountTableQuery_SWIGSmartPtrUpcast(cPtr), true) {
			swigCMemOwnDerived = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(ExpectedDemandODCountTableQuery obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwnDerived) {
						swigCMemOwnDerived = false;
						massmotionPINVOKE.delete_ExpectedDemandODCountTableQuery(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public override TableQueryTypeId GetTableQueryTypeId() {
			TableQueryTypeId ret = (TableQueryTypeId)massmotionPINVOKE.ExpectedDemandODCountTableQuery_GetTableQueryTypeId(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public OriginDestinationMatrixTableOutput GetViewType() {
			// The native int is cast to OriginDestinationMatrixTableOutput without checking that
			// it names a defined member.
			OriginDestinationMatrixTableOutput ret = (OriginDestinationMatrixTableOutput)massmotionPINVOKE.ExpectedDemandODCountTableQuery_GetViewType(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetViewType(OriginDestinationMatrixTableOutput viewType) {
			// The enum goes to the native side as its underlying int.
			massmotionPINVOKE.ExpectedDemandODCountTableQuery_SetViewType(swigCPtr, (int)viewType);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsHideEmptyRowsAndColumns() {
			bool ret = massmotionPINVOKE.ExpectedDemandODCountTableQuery_IsHideEmptyRowsAndColumns(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetHideEmptyRowsAndColumns(bool hideEmpty) {
			massmotionPINVOKE.ExpectedDemandODCountTableQuery_SetHideEmptyRowsAndColumns(swigCPtr, hideEmpty);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool IsExpandCollections() {
			bool ret = massmotionPINVOKE.ExpectedDemandODCountTableQuery_IsExpandCollections(swigCPtr);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetExpandCollections(bool expandCollections) {
			massmotionPINVOKE.ExpectedDemandODCountTableQuery_SetExpandCollections(swigCPtr, expandCollections);
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

		public List<GlobalId> GetEvents() {
			// temp holds a count and a pointer to a block of native GlobalId pointers.
			massmotionPINVOKE.SizedArray temp = massmotionPINVOKE.ExpectedDemandODCountTableQuery_GetEvents(swigCPtr);
      // The check comes before temp is read, so a failed native call never reaches the copy below.
      if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
      IntPtr[] raw = null;
      // Array.Resize on a null array allocates a new one of temp.size; a size of 0 gives an empty
      // array and so an empty list.
      Array.Resize(ref raw, temp.size);
      // Copies temp.size pointers from temp.items into the managed array; for three events, raw
      // gets three IntPtrs.
      Marshal.Copy(temp.items, raw, 0, temp.size);
      // Each pointer becomes a GlobalId with ownership true, so three events give three wrappers,
      // each freeing its own native object.
      return raw.Select(cPtr => new GlobalId(cPtr, true)).ToList();
		}

		public void SetEvents(List<GlobalId> eventIds) {
			// The lambda turns each GlobalId into its raw native handle for the SizedArray; the
			// wrappers stay owned by the caller.
			massmotionPINVOKE.ExpectedDemandODCountTableQuery_SetEvents(swigCPtr, massmotionPINVOKE.SizedArray.FromObjects(eventIds, item => GlobalId.getCPtr(item).Handle));
			if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
		}

  }

}
