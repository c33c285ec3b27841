using System;
using System.Runtime.InteropServices;

namespace Peltalix.Tests
{
    // What the host hands the engine, laid out as the engine stand-in reads it: no wrapper builds a
    // point or a curve from values. The blocks stay allocated for the test run.
    static class NativeShapes
    {
        public static IntPtr Words(params IntPtr[] words)
        {
            IntPtr p = Marshal.AllocHGlobal(words.Length * IntPtr.Size);
            Marshal.Copy(words, 0, p, words.Length);
            return p;
        }

        // A Point3D: three doubles.
        public static SWIGTYPE_p_Point3D Pt(double x, double y, double z)
        {
            IntPtr p = Marshal.AllocHGlobal(3 * sizeof(double));
            Marshal.Copy(new[] { x, y, z }, 0, p, 3);
            return new SWIGTYPE_p_Point3D(p, false);
        }

        public static double[] Xyz(SWIGTYPE_p_Point3D p)
        {
            var v = new double[3];
            Marshal.Copy(SWIGTYPE_p_Point3D.getCPtr(p).Handle, v, 0, 3);
            return Array.ConvertAll(v, d => Math.Round(d, 6));
        }

        // An ObrerenTransform: a 4x4 row-major matrix.
        public static SWIGTYPE_p_ObrerenTransform Mat(params double[] m)
        {
            IntPtr p = Marshal.AllocHGlobal(16 * sizeof(double));
            Marshal.Copy(m, 0, p, 16);
            return new SWIGTYPE_p_ObrerenTransform(p, false);
        }

        // A polyline curve: shared_ptr<ICurve> without control block, ICurve = vector<Point3D>.
        public static SWIGTYPE_p_std__shared_ptrT_c5x__ICurve_t Curve(params double[] xyz)
        {
            IntPtr pts = Marshal.AllocHGlobal(xyz.Length * sizeof(double));
            Marshal.Copy(xyz, 0, pts, xyz.Length);
            IntPtr end = pts + xyz.Length * sizeof(double);
            return new SWIGTYPE_p_std__shared_ptrT_c5x__ICurve_t(Words(Words(pts, end, end), IntPtr.Zero), false);
        }

        // A path whose base geometry has that polyline as its only sub-curve.
        public static Path MakePath(params double[] xyz)
        {
            var sc = new PathGeom.SubCurve();
            sc.Init(Curve(xyz));
            sc.start = 0;
            sc.end = xyz.Length / 3 - 1;
            var path = new Path();
            IntPtr geom = Marshal.ReadIntPtr(SWIGTYPE_p_std__shared_ptrT_c5x__PathGeom_t.getCPtr(path.GetBasePathGeom()).Handle);
            new PathGeom(geom, false).AddSubCurve(sc);
            return path;
        }
    }
}
