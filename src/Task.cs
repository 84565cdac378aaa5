/*
 * Holds a native task handle and frees the native object on Dispose or on finalization when it
 * owns it; the class exposes no other operations.
 */
namespace Pellenex.MassMotion {
    using System;
    using System.Runtime.InteropServices;
    public class Task : IDisposable {
        private HandleRef swigCPtr;
        private bool swigCMemOwnBase;

        internal Task(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwnBase = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Task obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer passes false. It runs the same guarded delete and handle reset as an
        /// explicit Dispose.
        /// </summary>
        ~Task() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          // Called after Dispose(true), so an explicitly disposed Task is not finalized later.
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          // The lock and the zeroed handle together make a repeated or concurrent Dispose skip the
          // delete.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwnBase) {
                swigCMemOwnBase = false;
                massmotionPINVOKE.delete_Task(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }

    }
}
