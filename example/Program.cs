// Example of the library: builds a small path database through the binding and prints it.
using System;
using Peltalix;

class Program
{
    static void Main()
    {
        var db = new PathDatabase(new SWIGTYPE_p_std__shared_ptrT_stCfgPath5_t());
        Console.WriteLine("paths: " + db.GetNbPaths());
    }
}
