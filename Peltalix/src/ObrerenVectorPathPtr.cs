/*
 * Presents a native vector as a managed enumerable of Path. Count and the indexer each make a
 * native call, and the enumerator reads Count again before every step, so items appended during
 * enumeration are also visited.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native ObrerenVector of Path values; it enumerates, counts, indexes and appends them.
/// </summary>
public class ObrerenVectorPathPtr : IDisposable, System.Collections.Generic.IEnumerable<Path> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ObrerenVectorPathPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObrerenVectorPathPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ObrerenVectorPathPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_ObrerenVectorPathPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ObrerenVectorPathPtr() : this(CorePINVOKE.new_ObrerenVectorPathPtr(), true) {
  }

  public int Count {
    get {
      // Count makes no pending-exception check, unlike the indexer and Add.
      return CorePINVOKE.ObrerenVectorPathPtr_size(swigCPtr);
    }
  }

  public Path this[int index]  {
    get {
      IntPtr cPtr = CorePINVOKE.ObrerenVectorPathPtr_getitem(swigCPtr, index);
      // Each read builds a new Path wrapper that owns the returned pointer, so two reads of one
      // index yield distinct objects, which Path.Equals still compares as equal by id.
      Path ret = (cPtr == IntPtr.Zero) ? null : new Path(cPtr, true);
      if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// A null Path reaches native code as a zero pointer through Path.getCPtr.
  /// </summary>
  public void Add(Path x) {
    CorePINVOKE.ObrerenVectorPathPtr_Add(swigCPtr, Path.getCPtr(x));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public System.Collections.Generic.IEnumerator<Path> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

}
