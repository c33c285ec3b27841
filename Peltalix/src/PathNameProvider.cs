/*
 * Wraps a native name provider built from an ObrerenVectorPathPtr, as a subclass of NameProvider.
 * The base class receives the pointer converted by PathNameProvider_SWIGUpcast, while this class
 * keeps the original pointer in its own swigCPtr. Dispose deletes through that pointer and then
 * lets base.Dispose run.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;

public class PathNameProvider : NameProvider {
  private HandleRef swigCPtr;

  public PathNameProvider(IntPtr cPtr, bool cMemoryOwn) : base(CorePINVOKE.PathNameProvider_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathNameProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathNameProvider() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the field inherited from NameProvider, so clearing it here is visible to
        // base.Dispose, which runs afterwards.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathNameProvider(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PathNameProvider(ObrerenVectorPathPtr paths) : this(CorePINVOKE.new_PathNameProvider(ObrerenVectorPathPtr.getCPtr(paths)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
