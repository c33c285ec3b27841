/*
 * Exercises PathDatabase: adding, naming, finding, copying and removing paths and groups,
 * resolving a group's path references, and how Path property setters notify and redraw. Each test
 * builds its own database with NewDb, but the static fields PathGroup.PathDb, PathGroup.UuidToPath
 * and Path.BoundViewModel set here are shared by every test in the process. Paths come either from
 * the database or from MakePath and are then added to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xunit;
using static Peltalix.Tests.NativeShapes;

namespace Peltalix.Tests
{
    public class PathDatabaseTests
    {
        /// <summary>
        /// Counts RefreshGlView calls; it is assigned to Path.BoundViewModel so a test can count
        /// the redraws that property setters cause.
        /// </summary>
        public class RedrawCounter
        {
            public int Count;
            public void RefreshGlView() { Count++; }
        }

        /// <summary>
        /// Each test gets a fresh database built over a default-constructed configuration wrapper.
        /// </summary>
        static PathDatabase NewDb() => new PathDatabase(new SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t());

        [Fact]
        public void PathsAndGroupsAreAddedFoundNamedAndResolved()
        {
            var db = NewDb();
            Path a = db.NewPath("Contour");
            Path b = db.NewPath("Contour");
            var c = MakePath(0, 0, 0, 1, 0, 0);
            // AddPath returns the new path's index: two paths are already present, so the result
            // is 2.
            Assert.Equal(2, db.AddPath(c, "Pocket"));
            // A second request for the name "Contour" gets the suffix " 1", while "Pocket" is kept
            // as given.
            Assert.Equal(new[] { "Contour", "Contour 1", "Pocket" }, Enumerable.Range(0, db.GetNbPaths()).Select(i => db.GetPath(i).name));
            Assert.Equal(b.name, db.GetPath(b.id).name);
            // The set keeps one entry, so GetPath(0) yields an object equal to a.
            Assert.Single(new HashSet<Path> { a, db.GetPath(0) });
            Assert.Equal("Contour copy", db.CopyPath(a.id).name);
            // Each copy has modifiers of its own: clearing it leaves the original's final geometry.
            c.InsertModifier(0, new SWIGTYPE_p_std__shared_ptrT_c5x__PathModifier_t(Words(Words(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero), IntPtr.Zero), false));
            // Covers all three copy routes: the database copy, Clone and Copy(null).
            foreach (Path copy in new[] { db.CopyPath(c.id), c.Clone(), c.Copy(null) }) copy.Clear();
            Assert.False(c.IsEmpty());

            PathGroup g = db.NewGroup("Roughing");
            g.paths.Add(new PathGroup.PathRef(b.id));
            g.paths.Add(new PathGroup.PathRef(c.id));
            Assert.Equal("Roughing 1", db.NewGroup("Roughing").name);
            Assert.Equal(g.id.ToString(), db.GetGroup(0).id.ToString());
            // The new group added with group 1's id lands at index 1, which raises the group count
            // to 3.
            Assert.Equal(1, db.AddGroup(PathGroup.New(), db.GetGroup(1).id));
            // The tuple is evaluated left to right: adding g again returns its existing index 0,
            // and the count stays 3.
            Assert.Equal((0, 3), (db.AddGroup(g), db.GetNbGroups()));

            // PathList resolves references through these static fields: b comes straight from the
            // dictionary, and c, which is not in it, is found in the database.
            PathGroup.PathDb = db;
            PathGroup.UuidToPath = new Dictionary<string, Path> { { b.id.ToString(), b } };
            List<Path> resolved = db.GetGroup(g.id).PathList;
            Assert.Same(b, resolved[0]);
            Assert.Equal("Pocket", resolved[1].name);
            // A second resolution returns the same object for c.
            Assert.Same(resolved[1], db.GetGroup(g.id).PathList[1]);
        }

        [Fact]
        public void CheckAndVisibleChangeNativeStateThenNotifyThenRedraw()
        {
            var redraw = new RedrawCounter();
            Path.BoundViewModel = redraw;
            var p = NewDb().NewPath();
            var seen = new List<string>();
            // The handler reads state while the event is raised, so the recorded values show the
            // native state was already changed when it fired.
            p.PropertyChanged += (s, e) => seen.Add(e.PropertyName + "=" + (e.PropertyName == "IsCheckedProp" ? p.IsChecked() : p.bVisible));

            p.IsCheckedProp = false;
            p.IsVisibleProp = false;

            Assert.Equal(new[] { "IsCheckedProp=False", "IsVisibleProp=False" }, seen);
            Assert.False(p.IsVisible());
            // Each of the two setters caused one redraw.
            Assert.Equal(2, redraw.Count);
        }

        [Fact]
        public void BadIndexAndNullArgumentSurfaceAsManagedExceptions()
        {
            var db = NewDb();
            db.NewPath();
            // The list holds one path, so index 1 is out of range.
            Assert.Throws<IndexOutOfRangeException>(() => db.GetPathList()[1]);
            // A new path has no modifiers to remove.
            Assert.Throws<IndexOutOfRangeException>(() => db.GetPath(0).RemoveModifer(0));
            Assert.Throws<ArgumentNullException>(() => db.AddPath(null));
            // An out-of-range GetPath returns null instead of throwing.
            Assert.Null(db.GetPath(5));
        }

        [Fact]
        public void RemovingAPathDropsTheGroupReferencesToIt()
        {
            var db = NewDb();
            Path p = db.NewPath();
            PathGroup g = db.NewGroup();
            g.paths.Add(new PathGroup.PathRef(p.id));
            g.paths.Add(new PathGroup.PathRef(db.NewPath().id));
            // Removing p also takes its reference out of g, leaving only the second path's
            // reference.
            db.RemovePath(p);
            Assert.Equal(1, db.GetNbPaths());
            Assert.Single(g.paths);
            Assert.NotEqual(p.id.ToString(), g.paths[0].id.ToString());
        }
    }
}
