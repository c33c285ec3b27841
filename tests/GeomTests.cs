// Path geometry (job 3) and the Core calls (job 4), through the wrappers into the engine stand-in.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;
using static Peltalix.Tests.NativeShapes;

namespace Peltalix.Tests {

public class GeomTests {
  // L-shaped path of two sub-curves: (0,0,0)-(10,0,0)-(10,10,0), then (10,10,0)-(0,10,0).
  PathGeom Build() {
    var g = new PathGeom();
    foreach (var c in new[] { Curve(0, 0, 0, 10, 0, 0, 10, 10, 0), Curve(10, 10, 0, 0, 10, 0) }) {
      var sc = new PathGeom.SubCurve();
      sc.Init(c);
      g.AddSubCurve(sc);
    }
    return g;
  }

  // A path whose base geometry is converted from the points of g.
  static Path PathFrom(PathGeom g) {
    var p = new Path();
    var da = new PathGeom.DirectAccess(p.GetBasePathGeom());
    Core.ConvertPathPointListToCurves(g.GetTessellation(), da.GetSubCurves(), da.GetCtrPts(), 0.01, 0.1);
    da.MarkModified();
    return p;
  }

  // A path whose base geometry is g itself (held without ownership).
  static Path Of(PathGeom g) => new Path(new SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t(Words(PathGeom.getCPtr(g).Handle, IntPtr.Zero), false));

  static (int, double) L(PathLocation l) => (l.Index(), Math.Round(l.Param(), 9));

  [Fact]
  public void GeometryFromSubCurvesAndControlPoints() {
    var sc = new PathGeom.SubCurve();
    sc.Init(Curve(0, 0, 0, 10, 0, 0, 10, 10, 0));
    Assert.Equal((0.0, 2.0, 20.0), (sc.start, sc.end, sc.length));
    using var g = new PathGeom(0.01, 0.1);
    g.AddSubCurve(sc);
    var sc2 = new PathGeom.SubCurve();
    sc2.Init(Curve(10, 10, 0, 0, 10, 0));
    g.AddSubCurve(sc2);
    Assert.Equal(30, g.Length(), 9);
    Assert.Equal(3, g.CountSpans());
    Assert.Equal((1, 1.0), L(g.End()));
    Assert.Equal((1, 1.0), L(g.GetRange().End()));
    Assert.True(g.InsertCtrVector(new PathLocation(1, 1), Pt(1, 0, 0)));
    Assert.True(g.SetAxisAngles(new PathLocation(0, 0), 0, 0, 20));
    var loc = new PathLocation();
    Assert.True(g.CurvilinearToLocation(25, loc));
    Assert.Equal((1, 0.5), L(loc));
    Assert.True(g.CurvilinearToLocation(0, 15, loc));
    Assert.Equal((0, 1.5), L(loc));
    // Halfway between the control vectors, axis and head angle are interpolated.
    var pp = new PathPoint();
    Assert.True(g.GetPointInfo(loc, pp));
    Assert.Equal(new[] { 10.0, 5, 0 }, Xyz(pp.pt));
    Assert.Equal(new[] { 0.707107, 0, 0.707107 }, Xyz(pp.tax));
    Assert.Equal((15.0, 10.0, false), (pp.curvilinear, pp.angHeader, pp.isAxis));
    // The query point is already in view coordinates: only the path's points are mapped.
    g.FindClosestPathPointInView(Pt(0, 5, 3), Mat(1, 0, 0, -10, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1), pp);
    Assert.Equal((0, 1.5), L(pp.loc));
    // Reversed: starts where it ended, the control vectors follow their points.
    g.Reverse();
    Assert.Equal(30, g.Length(), 9);
    Assert.True(g.GetPointInfo(g.Start(), pp));
    Assert.Equal(new[] { 0.0, 10, 0 }, Xyz(pp.pt));
    Assert.Equal(new[] { 1.0, 0, 0 }, Xyz(pp.tax));
    Assert.True(pp.isAxis);
    Assert.True(g.IsCtrVector(new PathLocation(1, 2)));
    // A generated path keeping g turns its tool axes as PathGeom.Transform does: to unit length.
    new GeneratedPath(Words(PathGeom.getCPtr(g).Handle, IntPtr.Zero), false).Transform(Mat(0.5, 0, 0, 0, 0, 0.5, 0, 0, 0, 0, 0.5, 0, 0, 0, 0, 1));
    Assert.True(g.GetPointInfo(g.Start(), pp));
    Assert.Equal(new[] { 0.0, 5, 0 }, Xyz(pp.pt));
    Assert.Equal(new[] { 1.0, 0, 0 }, Xyz(pp.tax));
  }

  [Fact]
  public void CoreFiltersPathsFindsIndicesAndExtendsRanges() {
    using var g = Build();
    g.InsertCtrVector(new PathLocation(0, 1), Pt(0, 0, 1));
    g.InsertCtrVector(new PathLocation(1, 1), Pt(0, 1, 0));
    var tess = g.GetTessellation();
    Assert.Equal(3, Core.FindLocationIndex(tess, new PathLocation(1, 0.5)));
    Assert.Equal(-1, Core.FindLocationIndex(tess, new PathLocation(-1, 0)));

    var full = PathFrom(g);
    Assert.Equal(30, full.Length(), 9);
    var ext = new PathRange();
    Assert.True(Core.GetExtendedRange(ext, full, new PathLocation(0, 2.5), ExtRangeMode.ExtRangeMultiple));
    Assert.Equal(((0, 1.0), (0, 4.0)), (L(ext.Start()), L(ext.End())));
    Assert.True(Core.GetExtendedRange(ext, full, new PathLocation(0, 0.5), ExtRangeMode.ExtRangeMultiple));
    Assert.Equal(((0, 0.0), (0, 1.0)), (L(ext.Start()), L(ext.End())));
    Assert.False(Core.GetExtendedRange(ext, full, new PathLocation(0, 9), ExtRangeMode.ExtRangePoint));

    var empty = new Path();
    var off = new Path();
    off.Check(false);
    var list = new ObrerenVectorPathPtr { full, empty, off };
    var outList = new ObrerenVectorPathPtr();
    Assert.Equal(1, Core.GetFilteredPathes(list, true, true, outList));
    Assert.Equal(2, Core.GetFilteredPathes(list, true, false, outList));
    Assert.True(Core.IsAllChecked(outList));
    Assert.Equal(3, Core.GetFilteredPathes(list, false, false, outList));
    Assert.False(Core.IsAllChecked(list));
  }

  [Fact]
  public void InvalidLocationsAreRefusedAndBadArgumentsThrow() {
    using var g = Build();
    var bad = new PathLocation(2, 0);
    Assert.False(g.IsValidLocation(bad));
    Assert.False(g.IsValidLocation(new PathLocation(0, 2.5)));
    Assert.False(g.GetPointInfo(bad, new PathPoint()));
    Assert.False(g.InsertCtrVector(bad, Pt(0, 0, 1)));
    Assert.False(g.CurvilinearToLocation(31, new PathLocation()));
    Assert.False(g.Cut(bad));
    Assert.Equal(30, g.Length(), 9);
    Assert.Throws<IndexOutOfRangeException>(() => g.CurvilinearToLocation(2, 1, new PathLocation()));
    Assert.Throws<ArgumentNullException>(() => g.IsValidLocation(null));
    Assert.Throws<ArgumentNullException>(() => g.AddSubCurve(new PathGeom.SubCurve()));
    Assert.True(g.IsValidLocation(new PathLocation(1, 1)));
  }

  [Fact]
  public void ControlVectorsTwinsAndNavigation() {
    using var g = Build();
    g.InsertCtrVector(new PathLocation(0, 1), Pt(0, 0, 1));
    g.InsertCtrVector(new PathLocation(1, 0), Pt(0, 0, 1));
    Assert.False(g.InsertCtrVector(new PathLocation(0, 1)));
    // The end of sub-curve 0 and the start of sub-curve 1 are connected twins.
    var twin = new PathLocation();
    Assert.True(g.GetTwinLocation(new PathLocation(0, 2), twin));
    Assert.Equal((1, 0.0), L(twin));
    Assert.False(g.GetTwinLocation(new PathLocation(0, 1), twin));
    var st = new PathGeom.CtrPtStatus();
    g.GetCtrPtStatus(new PathLocation(0, 2), st);
    Assert.Equal((-1, true, true, true, false, true), (st.indexCtrPt, st.hasTwin, st.isTwinConnected, st.isTwinCtrVector, st.isDoubleCrPtInsertable, st.isCtrPtInsertable));
    var found = new PathLocation();
    Assert.True(g.NextCtrVector(new PathLocation(0, 0), found));
    Assert.Equal((0, 1.0), L(found));
    Assert.False(g.NextCtrVector(new PathLocation(1, 0), found));
    Assert.True(g.NextCtrVectorCircular(new PathLocation(1, 0), found));
    Assert.Equal((0, 1.0), L(found));
    Assert.True(g.NextCtrVector(new PathLocation(1, 0.5), found, false));
    Assert.Equal((1, 0.0), L(found));
    Assert.True(g.RemoveCtrVector(new PathLocation(1, 0)));
    Assert.False(g.RemoveCtrVector(new PathLocation(1, 0)));
    // Keeping the second side re-indexes what is kept.
    Assert.True(g.Cut(new PathLocation(0, 1.5), false));
    Assert.Equal(15, g.Length(), 9);
    Assert.Equal((0, 1.5), L(g.Start()));
    Assert.Equal((1, 1.0), L(g.End()));
    Assert.False(g.SetStartPoint(new PathLocation(1, 0.5)));
    // On a closed path only the start moves: the control vector at the old start stays, and with it
    // the axis at (30,0,0), between the old start and (30,40,0).
    using var r = new PathGeom();
    var sc = new PathGeom.SubCurve();
    sc.Init(Curve(0, 0, 0, 30, 0, 0, 30, 40, 0, 0, 40, 0, 0, 0, 0));
    r.AddSubCurve(sc);
    r.InsertCtrVector(new PathLocation(0, 0), Pt(0, 0, 1));
    r.InsertCtrVector(new PathLocation(0, 2), Pt(1, 0, 0));
    Assert.True(r.SetStartPoint(new PathLocation(0, 3)));
    var tax = Pt(0, 0, 0);
    Assert.True(r.GetToolAxis(new PathLocation(1, 1), tax));
    Assert.Equal(new[] { 0.6, 0, 0.8 }, Xyz(tax));
  }

  [Fact]
  public void IteratorsWalkPointsSpansAndAxesAcrossPaths() {
    using var g = Build();
    g.InsertCtrVector(new PathLocation(0, 1), Pt(0, 0, 1));
    g.InsertCtrVector(new PathLocation(1, 1), Pt(0, 0, 1));
    Path a = PathFrom(g), b = PathFrom(g);
    // Equal geometries hash alike, whatever the bytes between the fields of a location handed in.
    using var h = Build();
    h.InsertCtrVector(new PathLocation(Words(unchecked((IntPtr)0x5A5A5A5A00000000L), (IntPtr)BitConverter.DoubleToInt64Bits(1)), false), Pt(0, 0, 1));
    h.InsertCtrVector(new PathLocation(1, 1), Pt(0, 0, 1));
    Assert.Equal(Of(g).ComputeGeomChecksum().ToString(), Of(h).ComputeGeomChecksum().ToString());
    // Five points a path, the empty path between them skipped.
    var it = new PathPointIterator();
    it.Init(new ObrerenVectorPathPtr { a, new Path(), b });
    int n = 1;
    while (it.Next()) n++;
    Assert.Equal(10, n);
    Assert.True(it.HasReachedEnd());
    it.ResetPos(false);
    Assert.False(it.NextInCurrentPath());
    Assert.True(it.NextInCurrentPath(false));
    Assert.Equal(b.id.ToString(), it.CurrentPath().id.ToString());
    it.SetCurrentPos(a, new PathLocation(0, 2.5));
    Assert.Equal(new[] { 10.0, 10, 0 }, Xyz(it.CurrentPathPoint().pt));
    Assert.True(it.NextInCurrentPath());
    Assert.Equal((0, 3.0), L(it.CurrentLocation()));

    var ax = new AxisIterator(new PathRange(new PathLocation(0, 0.5), new PathLocation(0, 4)), a);
    Assert.Equal((0, 1.0), L(ax.Next().loc));
    Assert.Equal((0, 4.0), L(ax.Next().loc));
    Assert.Null(ax.Next());
    var spans = new PathSpanIterator(a.GetFinalPathGeom());
    var span = new PathRange();
    int k = 0;
    while (spans.Next(span)) k++;
    Assert.Equal((4, (0, 3.0)), (k, L(span.Start())));

    Assert.True(a.Reverse());
    Assert.True(a.IsAxis(new PathLocation(0, 0)));
    Assert.False(a.SetClosedPathStartPoint(new PathLocation(0, 1)));
  }
}

}
