/*
 * Holds a native result table and reads it one cell at a time. Counts, labels and values are each
 * fetched by row and column index through massmotionPINVOKE. String results come back as a
 * SizedArray of UTF-8 bytes, which is copied into managed memory and decoded. Unlike the tally
 * classes it has a single native pointer and its own finalizer, and it deletes that pointer only
 * when the wrapper was created as owner, as TableQuery.Evaluate does.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Pellenex.MassMotion {
    public class Table : IDisposable {
        private HandleRef swigCPtr;
        private bool swigCMemOwnBase;

        internal Table(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Table obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization; it passes
        /// false, but the cleanup is the same either way.
        /// </summary>
        ~Table() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock( this ) {
                // The flag is cleared before the delete and the handle zeroed after it, so
                // repeated Dispose calls do nothing more.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                    swigCMemOwnBase = false;
                    massmotionPINVOKE.delete_Table(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
    	
    	public void ExportCsv(string filename) {
    		// The file name is passed as a SizedArray built from the string, not as a plain
    		// string.
    		massmotionPINVOKE.Table_ExportCsv(swigCPtr, new massmotionPINVOKE.SizedArray(filename));
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    	}
    	
    	public int GetRowCount() {
    		int ret = massmotionPINVOKE.Table_GetRowCount(swigCPtr);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	public int GetColumnCount() {
    		int ret = massmotionPINVOKE.Table_GetColumnCount(swigCPtr);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	public string GetRowLabel(int row) {
    		massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.Table_GetRowLabel(swigCPtr, row);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		byte[] byteArray = null;
    		Array.Resize(ref byteArray, arrayStruct.size);
    		// size counts bytes, not characters: a label "café" arrives as 5 bytes, because é
    		// takes two bytes in UTF-8, and it decodes to 4 characters.
    		Marshal.Copy(arrayStruct.items, byteArray, 0, arrayStruct.size);
    		return Encoding.UTF8.GetString(byteArray);
    	}
    	
    	public string GetColumnLabel(int column) {
    		massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.Table_GetColumnLabel(swigCPtr, column);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		byte[] byteArray = null;
    		Array.Resize(ref byteArray, arrayStruct.size);
    		Marshal.Copy(arrayStruct.items, byteArray, 0, arrayStruct.size);
    		return Encoding.UTF8.GetString(byteArray);
    	}
    	
    	public string GetStringValue(int row, int column) {
    		massmotionPINVOKE.SizedArray arrayStruct = massmotionPINVOKE.Table_GetStringValue(swigCPtr, row, column);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		byte[] byteArray = null;
    		Array.Resize(ref byteArray, arrayStruct.size);
    		Marshal.Copy(arrayStruct.items, byteArray, 0, arrayStruct.size);
    		// Column labels and string cells follow the same path as GetRowLabel, and a size of 0
    		// decodes to an empty string.
    		return Encoding.UTF8.GetString(byteArray);
    	}
    	
    	public int GetIntValue(int row, int column) {
    		int ret = massmotionPINVOKE.Table_GetIntValue(swigCPtr, row, column);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	public double GetDoubleValue(int row, int column) {
    		// Numeric cells come back as the native value directly, with no managed conversion or
    		// range check.
    		double ret = massmotionPINVOKE.Table_GetDoubleValue(swigCPtr, row, column);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    	public bool IsValid() {
    		// Asks native code each time; the wrapper keeps no state of its own beyond the
    		// pointer.
    		bool ret = massmotionPINVOKE.Table_IsValid(swigCPtr);
    		if (massmotionPINVOKE.SWIGPendingException.Pending) throw massmotionPINVOKE.SWIGPendingException.Retrieve();
    		return ret;
    	}
    	
    }
}
