/*
 * Wraps a native agent action that holds an ordered list of child actions plus an assignment mode.
 * It is built from a managed list of AgentAction wrappers or copied from another ListAction.
 * Children can be read back one at a time as non-owning wrappers or all at once as owning
 * wrappers; in both cases instantiateConcreteAgentAction turns them into their concrete subclass.
 * The class keeps its own handle and ownership flag alongside the base AgentAction's, and Dispose
 * releases the derived side before the base.
 */
using System.Collections.Generic;
using System.Linq;

namespace Pellenex.MassMotion
{
    public class ListAction : AgentAction
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private bool swigCMemOwnDerived;

        internal ListAction(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.ListAction_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(ListAction obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwnDerived)
                    {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_ListAction(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The managed list is turned into a SizedArray of raw handles, one per action in list
        /// order, and a null element contributes a zero handle. The caller's AgentAction wrappers
        /// are not released, so their ownership flags stay unchanged.
        /// </summary>
        public ListAction(List<AgentAction> agentActions, ListActionAssignment assignmentType)
            : this(massmotionPINVOKE.new_ListAction__SWIG_0(
                massmotionPINVOKE.SizedArray.FromObjects<AgentAction>(agentActions, item => AgentAction.getCPtr(item).Handle),
                (int)assignmentType), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// getCPtr maps a null source to a zero handle, which goes to the native copy constructor
        /// unchecked.
        /// </summary>
        public ListAction(ListAction listAction) : this(massmotionPINVOKE.new_ListAction__SWIG_1(getCPtr(listAction)), true)
        {
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public override AgentActionTypeId GetAgentActionTypeId()
        {
            // The native int is cast straight to AgentActionTypeId, with no check that it names a
            // defined member.
            AgentActionTypeId ret = (AgentActionTypeId)massmotionPINVOKE.ListAction_GetAgentActionTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override int GetChildActionCount()
        {
            int ret = massmotionPINVOKE.ListAction_GetChildActionCount(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override AgentAction GetChildAction(int actionIndex)
        {
            // The wrapper is created with ownership false, so disposing it leaves the native child
            // in place. The index is forwarded without a range check on the managed side.
            AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ListAction_GetChildAction(swigCPtr, actionIndex), false);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This differs from GetChildAction. Each element is wrapped as a concrete AgentAction with
        /// ownership, so every returned item frees its handle on Dispose or finalization.
        /// </summary>
        public override List<AgentAction> GetChildActions()
        {
            massmotionPINVOKE.SizedArray array = massmotionPINVOKE.ListAction_GetChildActions(swigCPtr);
            // The pending check comes before the array is read, so a failed native call throws
            // without touching array.items.
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            System.IntPtr[] handles = new System.IntPtr[array.size];
            // Copies array.size pointer values. With a size of zero, an empty list is returned.
            System.Runtime.InteropServices.Marshal.Copy(array.items, handles, 0, array.size);
            return handles.Select(cPtr => massmotionPINVOKE.instantiateConcreteAgentAction(cPtr, true)).ToList();
        }

        public ListActionAssignment GetListActionAssignment()
        {
            ListActionAssignment ret = (ListActionAssignment)massmotionPINVOKE.ListAction_GetListActionAssignment(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetListActionAssignment(ListActionAssignment assignmentType)
        {
            // The enum goes across as its int value.
            massmotionPINVOKE.ListAction_SetListActionAssignment(swigCPtr, (int)assignmentType);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The clone comes back through instantiateConcreteAgentAction with ownership, so
        /// disposing it frees the native clone.
        /// </summary>
        public override AgentAction Clone()
        {
            AgentAction ret = massmotionPINVOKE.instantiateConcreteAgentAction(massmotionPINVOKE.ListAction_Clone(swigCPtr), true);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
