// Example of the library: builds a small path database through the binding and prints what comes
// back, paths and groups with their names and ids.
using System;
using Peltalix;

class Program
{
    static void Main()
    {
        var db = new PathDatabase(new SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t());
        Path contour = db.NewPath("Contour");
        Path pocket = db.NewPath("Pocket");
        db.CopyPath(contour.id);

        PathGroup roughing = db.NewGroup("Roughing");
        roughing.paths.Add(new PathGroup.PathRef(contour.id));
        roughing.paths.Add(new PathGroup.PathRef(pocket.id));
        db.NewGroup("Roughing");

        Console.WriteLine("paths: " + db.GetNbPaths());
        foreach (Path p in db.GetPathList())
            Console.WriteLine("  " + p.name + "  " + p.id.ToString());
        Console.WriteLine("groups: " + db.GetNbGroups());
        for (int i = 0; i < db.GetNbGroups(); i++)
        {
            PathGroup g = db.GetGroup(i);
            Console.WriteLine("  " + g.name + "  " + g.id.ToString() + "  paths: " + g.paths.Count);
            foreach (PathGroup.PathRef r in g.paths)
                Console.WriteLine("    " + db.GetPath(r.id).name);
        }
    }
}
