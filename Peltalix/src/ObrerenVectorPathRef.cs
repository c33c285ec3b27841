/*
 * Presents a native vector of PathGroup.PathRef items as a managed enumerable; Count, the indexer
 * and Add each make a native call, and the enumerator rereads Count before every step instead of
 * taking a snapshot.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native ObrerenVector of PathGroup.PathRef values; it enumerates, counts, indexes and appends them.
/// </summary>
public class ObrerenVectorPathRef : IDisposable, System.Collections.Generic.IEnumerable<PathGroup.PathRef> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ObrerenVectorPathRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObrerenVectorPathRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObrerenVectorPathRef() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ObrerenVectorPathRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ObrerenVectorPathRef() : this(CorePINVOKE.new_ObrerenVectorPathRef(), true) {
  }

  public int Count {
    get {
      return CorePINVOKE.ObrerenVectorPathRef_size(swigCPtr);
    }
  }

  public PathGroup.PathRef this[int index]  {
    get {
      IntPtr cPtr = CorePINVOKE.ObrerenVectorPathRef_getitem(swigCPtr, index);
      // Unlike ObrerenVectorPathPtr, items are wrapped without ownership, so disposing a returned
      // PathRef never frees native memory, and each read yields a new wrapper around the pointer
      // the native side returns.
      PathGroup.PathRef ret = (cPtr == IntPtr.Zero) ? null : new PathGroup.PathRef(cPtr, false);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// A null item reaches native code as a zero pointer through PathRef.getCPtr.
  /// </summary>
  public void Add(PathGroup.PathRef x) {
    CorePINVOKE.ObrerenVectorPathRef_Add(swigCPtr, PathGroup.PathRef.getCPtr(x));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.IEnumerator<PathGroup.PathRef> GetEnumerator() {
    // An empty vector yields nothing, since Count is zero before the first step.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

}
