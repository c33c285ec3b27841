/*
 * Presents a native sequence of PathModification records as a managed list. The indexer, Count,
 * Capacity, Add, Insert, RemoveAt, AddRange and CopyTo all forward to CorePINVOKE, and the calls
 * that take or return elements rethrow any pending native exception. Reads through the indexer
 * give wrappers that do not own their pointers, while CopyTo fills arrays with wrappers that do. A
 * nested enumerator snapshots Count when created and stops as soon as the size differs.
 */
namespace Peltalix {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PathModificationList : IDisposable, System.Collections.IEnumerable, IEnumerable<PathModification>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PathModificationList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PathModificationList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PathModificationList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PathModificationList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty native list and appends each element in order. An element that is not a
  /// PathModification fails the foreach cast with InvalidCastException.
  /// </summary>
  public PathModificationList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PathModification element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The getter's wrapper is created with ownership false, so disposing it deletes nothing. CopyTo
  /// instead builds wrappers that own their pointers.
  /// </summary>
  public PathModification this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter casts the native uint to int. The setter rejects any value below Count and
  /// otherwise calls reserve: with 3 elements, Capacity = 2 throws, while Capacity = 10 calls
  /// reserve(10).
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < (int)size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(PathModification[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(PathModification[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before any element is copied, so a rejected call leaves array
  /// untouched. Example: with Count 5, index 3 and count 3 give 6 &gt; 5 and throw, while index 2
  /// and count 3 copy items 2, 3 and 4 into array[arrayIndex] onward.
  /// </summary>
  public void CopyTo(int index, PathModification[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each slot receives an owning wrapper from getitemcopy, independent of the list's own element
    // wrappers.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<PathModification> System.Collections.Generic.IEnumerable<PathModification>.GetEnumerator() {
    return new PathModificationListEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new PathModificationListEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach over a PathModificationList bind to it
  /// without going through the interfaces.
  /// </summary>
  public PathModificationListEnumerator GetEnumerator() {
    return new PathModificationListEnumerator(this);
  }

  /// <summary>
  /// currentIndex starts at -1 and currentSize holds Count as seen at creation. currentObject is
  /// null whenever there is no valid element, which Current uses as its last guard.
  /// </summary>
  public sealed class PathModificationListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<PathModification>, IDisposable {
    private PathModificationList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public PathModificationListEnumerator(PathModificationList collection) {
      collectionRef = collection; 
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Example on a 2-element list: reading Current before MoveNext throws "Enumeration not
    /// started.", and after one successful MoveNext it returns element 0.
    /// </summary>
    public PathModification Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (PathModification)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Change detection rests on Count alone: a move succeeds only while the next index is in range
    /// and the size still equals the snapshot. Example: with a snapshot of 3, an Add makes Count 4,
    /// and the next call returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count; 
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Position is cleared before the size check, so even when this throws the enumerator is back
    /// before the first element. The snapshot is not refreshed, so a list whose size changed keeps
    /// failing.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position, because the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    CorePINVOKE.PathModificationList_Clear(swigCPtr);
  }

  public void Add(PathModification x) {
    CorePINVOKE.PathModificationList_Add(swigCPtr, PathModification.getCPtr(x));
    // A native error raised by the add is rethrown here, before the caller can make another call.
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = CorePINVOKE.PathModificationList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CorePINVOKE.PathModificationList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CorePINVOKE.PathModificationList_reserve(swigCPtr, n);
  }

  public PathModificationList() : this(CorePINVOKE.new_PathModificationList__SWIG_0(), true) {
  }

  public PathModificationList(PathModificationList other) : this(CorePINVOKE.new_PathModificationList__SWIG_1(PathModificationList.getCPtr(other)), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PathModificationList(int capacity) : this(CorePINVOKE.new_PathModificationList__SWIG_2(capacity), true) {
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership true, so the caller's wrapper deletes it.
  /// Within this class only CopyTo uses it.
  /// </summary>
  private PathModification getitemcopy(int index) {
    PathModification ret = new PathModification(CorePINVOKE.PathModificationList_getitemcopy(swigCPtr, index), true);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, and used by both the indexer and the enumerator.
  /// </summary>
  private PathModification getitem(int index) {
    PathModification ret = new PathModification(CorePINVOKE.PathModificationList_getitem(swigCPtr, index), false);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, PathModification val) {
    CorePINVOKE.PathModificationList_setitem(swigCPtr, index, PathModification.getCPtr(val));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(PathModificationList values) {
    CorePINVOKE.PathModificationList_AddRange(swigCPtr, PathModificationList.getCPtr(values));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int index, PathModification x) {
    CorePINVOKE.PathModificationList_Insert(swigCPtr, index, PathModification.getCPtr(x));
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CorePINVOKE.PathModificationList_RemoveAt(swigCPtr, index);
    if (CorePINVOKE.SWIGPendingException.Pending) throw CorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
