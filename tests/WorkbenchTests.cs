/*
 * Exercises Workbench: the current path and selection, undo and redo built from
 * ModificationTracker records, operators run on the selection, tracker diffs and merges, tool
 * parameters and argument errors. Each test starts from a fresh Workbench whose PathDatabase holds
 * the paths. Operators reach the workbench through RunOnSelection, and each such run adds one undo
 * step. Calling an operator's Run directly records into a tracker, or into nothing, and adds no
 * undo step. Coordinates are checked as x, y, z arrays read from path points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static Peltalix.Tests.NativeShapes;

namespace Peltalix.Tests
{
    public class WorkbenchTests
    {
        static Workbench NewWb() => Workbench.New(new SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t());

        static IEnumerable<string> Names(ObrerenVectorPathPtr paths) => paths.Select(p => p.name);

        static IEnumerable<string> Names(PathSelection sel) =>
            Enumerable.Range(0, sel.GetPathCount()).Select(i => sel.GetPath(i).name);

        static PathSelection Select(params Path[] paths)
        {
            var sel = new PathSelection();
            foreach (Path p in paths) sel.Add(p);
            return sel;
        }

        // RunOperatorOnSelection takes the engine's std::shared_ptr<Operator>, which no wrapper hands
        // out: the test lays out a non-owning one (the pointer, no control block), as the aliasing
        // constructor makes it. The wrapper keeps owning the operator.
        static void RunOnSelection(Workbench wb, Operator op)
        {
            // Two words: the object pointer, then the control-block pointer.
            IntPtr holder = Marshal.AllocHGlobal(2 * IntPtr.Size);
            try
            {
                Marshal.WriteIntPtr(holder, Operator.getCPtr(op).Handle);
                // A null control block means no reference count is kept for the operator.
                Marshal.WriteIntPtr(holder, IntPtr.Size, IntPtr.Zero);
                // false: the wrapper does not own the holder memory, which the finally block
                // frees.
                wb.RunOperatorOnSelection(new SWIGTYPE_p_std__shared_ptrT_c5x__Operator_t(holder, false));
            }
            finally
            {
                Marshal.FreeHGlobal(holder);
                // Keeps op reachable until after the native call, so the garbage collector cannot
                // finalize it while the engine uses its pointer.
                GC.KeepAlive(op);
            }
        }

        // The ToolParam that a std::shared_ptr holds is its first word; the wrapper does not own it.
        static ToolParam Tool(SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t held) =>
            new ToolParam(Marshal.ReadIntPtr(SWIGTYPE_p_std__shared_ptrT_c5x__ToolParam_t.getCPtr(held).Handle), false);

        static double[] StartOf(Path p) => PointOf(p, p.Start());

        static double[] PointOf(Path p, PathLocation l)
        {
            var pp = new PathPoint();
            p.GetPointInfo(l, pp);
            return Xyz(pp.pt);
        }

        static PathSelection At(Path p, double param)
        {
            var sel = new PathSelection();
            // The second PathLocation value counts along the path's points: 0 is the first point,
            // 1 the second, and 0.5 lies halfway between them.
            sel.SetLocationUnique(p, new PathLocation(0, param));
            return sel;
        }

        static PathModification.Type[] Types(ModificationTracker t)
        {
            var list = new PathModificationList();
            t.BuildModificationList(list);
            // GetType here is the wrapper's own method returning the modification kind, not
            // object.GetType.
            return list.Select(m => m.GetType()).ToArray();
        }

        [Fact]
        public void CurrentPathSelectionUndoRedoAndChecks()
        {
            var wb = NewWb();
            PathDatabase db = wb.GetPathDB();
            Path a = db.NewPath("A"), b = db.NewPath("B");

            wb.SetCurrentPath(b);
            Assert.Equal("B", wb.GetCurrentPath().name);
            wb.SetCurrentPath(a.id);
            Assert.Equal("A", wb.GetCurrentPath().name);
            // With no argument, the current path is cleared.
            wb.SetCurrentPath();
            Assert.Null(wb.GetCurrentPath());

            wb.SetSelection(Select(a, b));
            Assert.Equal(new[] { "A", "B" }, Names(wb.GetSelection()));

            var t = new ModificationTracker();
            // The snapshot must be taken before the edits so undo has the earlier name and check
            // state to restore.
            t.SavePath(a);
            a.name = "Renamed";
            a.Check(false);
            t.AddEditedPath(a);
            wb.CreateUndoAndDispatchModifications(t, "Rename");
            wb.Undo();
            Assert.Equal("A", a.name);
            Assert.True(a.IsChecked());
            wb.Redo();
            Assert.Equal("Renamed", a.name);
            Assert.False(a.IsChecked());

            wb.CheckAllPaths(false);
            Assert.All(db.GetPathList(), p => Assert.False(p.IsChecked()));
            b.Check(true);
            // After all checks are cleared and b is checked again, inverting leaves a checked and
            // b unchecked.
            wb.InvertAllChecksPaths();
            Assert.Equal(new[] { true, false }, db.GetPathList().Select(p => p.IsChecked()));
            wb.UpdatePathsVisibility();
            // Visibility then follows the check state.
            Assert.Equal(new[] { true, false }, db.GetPathList().Select(p => p.bVisible));
        }

        [Fact]
        public void ReverseCopyAndTranslateRunOnASelectionOfTwoPaths()
        {
            var wb = NewWb();
            PathDatabase db = wb.GetPathDB();
            Path a = MakePath(0, 0, 0, 10, 0, 0), b = MakePath(0, 0, 0, 0, 4, 0);
            db.AddPath(a, "A");
            db.AddPath(b, "B");
            wb.SetSelection(Select(a, b));

            var copy = new CopyPathOperator(db);
            // Copies are appended after the originals with " copy" added to the name, and they
            // become the selection.
            RunOnSelection(wb, copy);
            Assert.Equal(new[] { "A", "B", "A copy", "B copy" }, Names(db.GetPathList()));
            Assert.Equal(new[] { "A copy", "B copy" }, Names(wb.GetSelection()));

            var reverse = new ReversePathOperator();
            // Reverses the copies: A copy now starts at (10, 0, 0), and B copy at (0, 4, 0).
            RunOnSelection(wb, reverse);
            Assert.Equal(new[] { "A copy", "B copy" }, Names(reverse.GetOutputSel()));
            Assert.Equal(new[] { 10.0, 0, 0 }, StartOf(db.GetPath(2)));
            Assert.Equal(new[] { 0.0, 4, 0 }, StartOf(db.GetPath(3)));
            var translate = new TranslatePathOperator(db, wb.GetPathProjectionTool());
            translate.SetTranslation(Pt(0, 0, 5));
            RunOnSelection(wb, translate);
            Assert.Equal(new[] { "A copy", "B copy" }, Names(wb.GetSelection()));
            Assert.Equal(new[] { 10.0, 0, 5 }, StartOf(db.GetPath(2)));
            // Only the selected copies move; the original a still starts at the origin.
            Assert.Equal(new[] { 0.0, 0, 0 }, StartOf(a));

            // Each operator run is one undo step: the first undo reverts the translation, and the
            // next two revert the reverse and the copy.
            wb.Undo();
            Assert.Equal(new[] { 10.0, 0, 0 }, StartOf(db.GetPath(2)));
            wb.Undo();
            wb.Undo();
            Assert.Equal(new[] { "A", "B" }, Names(db.GetPathList()));
            Assert.Equal(new[] { "A", "B" }, Names(wb.GetSelection()));
            wb.Redo();
            Assert.Equal(4, db.GetNbPaths());
            // Redo restores only the copy step, so the copies start unreversed at the origin.
            Assert.Equal(new[] { 0.0, 0, 0 }, StartOf(db.GetPath(2)));

            var tracker = new ModificationTracker();
            copy.SetInput(Select(a, b));
            // A direct Run records into the tracker without an undo step: one Created entry per
            // copied path.
            copy.Run(tracker);
            Assert.Equal(new[] { PathModification.Type.Created, PathModification.Type.Created }, Types(tracker));
            var list = new PathModificationList();
            tracker.BuildModificationList(list);
            // Entries follow the order of the output selection.
            Assert.Equal(copy.GetOutputSel().GetPath(1).id.ToString(), list[1].GetPathId().ToString());
            var reversed = new ModificationTracker();
            reverse.SetInput(Select(a));
            reverse.Run(reversed);
            // Reversing in place is recorded as one Edited entry, and a now starts at its former
            // end.
            Assert.Equal(new[] { PathModification.Type.Edited }, Types(reversed));
            Assert.Equal(new[] { 10.0, 0, 0 }, StartOf(a));

            // Straightening edits a copy of the curve handed in, so undo restores the point.
            Path z = MakePath(0, 0, 0, 5, 5, 0, 10, 0, 0);
            db.AddPath(z, "Z");
            wb.SetSelection(Select(z));
            // The middle point (5, 5, 0) is moved onto the line between the ends, giving (5, 0,
            // 0).
            RunOnSelection(wb, new StraightenOperator(wb.GetPathProjectionTool()));
            Assert.Equal(new[] { 5.0, 0, 0 }, PointOf(z, new PathLocation(0, 1)));
            wb.Undo();
            Assert.Equal(new[] { 5.0, 5, 0 }, PointOf(z, new PathLocation(0, 1)));
            // The piece split off comes back after its path on redo.
            wb.SetSelection(At(a, 0.5));
            // a was reversed earlier and now runs from (10, 0, 0) to the origin; it is split at
            // its midpoint.
            RunOnSelection(wb, new SplitPathOperator(db));
            wb.Undo();
            wb.Redo();
            // The split-off piece is named "A 1" and sits at index 1, right after a.
            Assert.Equal("A 1", db.GetPath(1).name);
            // A double axis at the start of a closed path puts the second on its twin, the end.
            Path r = MakePath(0, 0, 0, 30, 0, 0, 30, 40, 0, 0, 40, 0, 0, 0, 0);
            var insert = new InsertAxisOperator(true);
            insert.SetInput(At(r, 0));
            // Run with no tracker edits r directly.
            insert.Run();
            // r has five points, the last repeating the first, so index 4 is the end.
            Assert.True(r.IsAxis(new PathLocation(0, 4)));
        }

        [Fact]
        public void TrackerMergesAndDiffsModifications()
        {
            var wb = NewWb();
            var db = wb.GetPathDB();
            Path a = db.NewPath("A"), b = db.NewPath("B"), d = db.NewPath("D");
            PathGroup g = db.NewGroup("G");

            var t = new ModificationTracker();
            t.SavePaths(db.GetPathList());
            t.SavePathGroups(db.GetPathGroupList());
            // Nothing differs from the snapshot yet.
            Assert.True(t.IsEmpty());
            a.name = "A2";
            db.RemovePath(b);
            Path c = db.NewPath("C");
            t.MakeDiffFromSavedPaths(db.GetPathList());
            // The diff lists a renamed path, the removed b and the new c in that order.
            Assert.Equal(new[] { PathModification.Type.Edited, PathModification.Type.Removed, PathModification.Type.Created }, Types(t));
            Assert.False(t.GroupsChanged());
            g.name = "G2";
            // GroupsChanged compares the groups with their snapshot when called, so the rename
            // made after the diff is still seen.
            Assert.True(t.GroupsChanged());
            // Undone, the removed path is back at its place.
            wb.CreateUndoAndDispatchModifications(t, "Edit");
            wb.Undo();
            // Undo brings b back between A and D and removes C.
            Assert.Equal(new[] { "A", "B", "D" }, Names(db.GetPathList()));

            // created then removed is nothing; removed then created again is an edit
            var u = new ModificationTracker();
            u.AddNewPath(c);
            u.AddRemovedPath(c);
            Assert.True(u.IsEmpty());
            u.AddRemovedPath(a);
            u.AddNewPath(a);
            Assert.Equal(new[] { PathModification.Type.Edited }, Types(u));
        }

        [Fact]
        public void ToolParametersTakeDefaultsNamesAndBecomeCurrent()
        {
            // These defaults apply to tool parameters created afterwards. They are reset right
            // after the two creations, because the setting is static and would reach later tests.
            ToolParam.SetDefaults(true, 1.5, 0.25, (int)ParamAccess.ToolSide.Right);
            var wb = NewWb();
            PathDatabase db = wb.GetPathDB();
            ToolParam t1 = Tool(db.NewToolParam()), t2 = Tool(db.NewToolParam());
            ToolParam.SetDefaults(false, 0, 0, 0);

            // The second tool parameter gets the suffix " 1", and the name provider proposes "Tool
            // 2" next.
            Assert.Equal("Tool 1", t2.GetName());
            Assert.Equal("Tool 2", new ToolParamNameProvider(db.GetToolParamList()).GetNewName("Tool"));
            // The first SetDefaults argument shows up as the display-holder flag.
            Assert.True(t1.GetDisplayHolder());
            Assert.Equal(new[] { 1.5, 0.25 }, new[] { t1.GetZToolOffset(), t1.GetPathOffsetLateral() });
            Assert.Equal((int)ParamAccess.ToolSide.Right, t1.GetToolSide());

            t2.SetZToolOffset(3);
            // GetToolParam finds the same native object by id, so the change is visible through
            // it.
            Assert.Equal(3, Tool(db.GetToolParam(t2.GetId())).GetZToolOffset());
            ToolParam copy = Tool(t2.Copy());
            // A copy gets a new id but keeps the offset.
            Assert.NotEqual(t2.GetId().ToString(), copy.GetId().ToString());
            Assert.Equal(3, copy.GetZToolOffset());

            Path a = db.NewPath();
            PathGroup g = db.NewGroup();
            g.paths.Add(new PathGroup.PathRef(a.id));
            g.SetToolParamId(t2.GetId());
            wb.SetCurrentPath(a);
            // With no id, the current tool parameter is taken from the group that holds the
            // current path, here t2.
            wb.SetCurrentToolParam();
            Assert.Equal(t2.GetId().ToString(), Tool(wb.GetCurrentToolParam()).GetId().ToString());
            wb.SetCurrentToolParam(t1.GetId());
            Assert.Equal(t1.GetId().ToString(), Tool(wb.GetCurrentToolParam()).GetId().ToString());
            Assert.Null(wb.GetTool());   // no assembly in the tool parameter
        }

        [Fact]
        public void BadIndexAndNullArgumentsRaise()
        {
            var wb = NewWb();
            Path a = wb.GetPathDB().NewPath();
            wb.SetSelection(Select(a));
            Assert.Throws<ArgumentNullException>(() => wb.SetSelection(null));
            Assert.Throws<ArgumentNullException>(() => wb.SetCurrentPath((Path)null));
            Assert.Throws<ArgumentNullException>(() => wb.RunOperatorOnSelection(null));
            // An empty list has no index 0.
            Assert.Throws<IndexOutOfRangeException>(() => new PathModificationList()[0]);
            Assert.Null(wb.GetSelection().GetPath(1));   // its wrapper checks no pending exception
        }
    }
}
