/*
 * Wraps a native link, a kind of ConnectionObject, and exposes its type id, a geometry setter and
 * per-link overrides for agent maximum speed, direction bias and speed-density standard, each with
 * a matching clear call. The wrapper holds two handles. The base class gets the pointer returned
 * by Link_SWIGSmartPtrUpcast, while this class keeps the original pointer for Link-specific calls.
 * Disposal deletes the derived handle first when it is owned, then passes control to the base
 * Dispose.
 */
namespace Pellenex.MassMotion
{
    public class Link : ConnectionObject
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// This is separate from the base class's ownership flag. It governs only whether
        /// delete_Link runs for this wrapper's own handle.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base is always constructed as owning its upcast pointer, whatever cMemoryOwn says.
        /// Only the derived flag follows the argument.
        /// </summary>
        internal Link(System.IntPtr cPtr, bool cMemoryOwn) : base(massmotionPINVOKE.Link_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static System.Runtime.InteropServices.HandleRef getCPtr(Link obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The base Dispose is called inside the same lock after the derived handle is cleared, so
        /// both halves are released in one locked step. Repeat calls find a zero handle and skip
        /// deletion.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwnDerived)
                    {
                        swigCMemOwnDerived = false;
                        massmotionPINVOKE.delete_Link(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public override TypeId GetTypeId()
        {
            TypeId ret = (TypeId)massmotionPINVOKE.Link_GetTypeId(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This override sends the call to the native object through the Link handle. The Geometry
        /// wrapper keeps its own ownership.
        /// </summary>
        public override void SetGeometry(Geometry geometry)
        {
            massmotionPINVOKE.Link_SetGeometry(swigCPtr, Geometry.getCPtr(geometry));
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetLocalAgentMaxSpeed()
        {
            double ret = massmotionPINVOKE.Link_GetLocalAgentMaxSpeed(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetLocalAgentMaxSpeed(double maxSpeed)
        {
            massmotionPINVOKE.Link_SetLocalAgentMaxSpeed(swigCPtr, maxSpeed);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearLocalDirectionBias()
        {
            massmotionPINVOKE.Link_ClearLocalDirectionBias(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLocalDirectionBias(AgentDirectionBias directionBias)
        {
            // The enum goes across as its underlying int value.
            massmotionPINVOKE.Link_SetLocalDirectionBias(swigCPtr, (int)directionBias);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetLocalSpeedDensityStandard(SpeedDensityStandard standard)
        {
            massmotionPINVOKE.Link_SetLocalSpeedDensityStandard(swigCPtr, (int)standard);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearLocalSpeedDensityStandard()
        {
            massmotionPINVOKE.Link_ClearLocalSpeedDensityStandard(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearLocalAgentMaxSpeed()
        {
            massmotionPINVOKE.Link_ClearLocalAgentMaxSpeed(swigCPtr);
            if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
