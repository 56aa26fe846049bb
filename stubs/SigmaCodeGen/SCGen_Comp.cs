// Stand-in for SCGen_Comp, the SHARC code-generation tool that 020's code generator expects beside its
// plug-in (CodeGeneration/SCGen_Comp.exe and SCGen_Comp64.exe). It runs the SigmaCodeGen stand-in from
// the command line: SCGen_Comp <processor> <output.dxe> <source>... compiles each source to an object
// beside the output and links the objects into the output. The build uses it to make SharcApp.dxe.
using System;
using System.IO;
using System.Linq;
using DortaTor.Plugins.Cores.Sharc.CodeGeneration;

internal static class SCGen_Comp
{
    private static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: SCGen_Comp <processor> <output.dxe> <source>...");
            return 2;
        }
        var objects = args.Skip(2).Select(s => Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[1])), Path.GetFileNameWithoutExtension(s) + ".doj")).ToArray();
        for (int i = 0; i < objects.Length; i++)
        {
            int rc = SigmaCodeGen.Compile(objects[i], args[i + 2], args[0], "cc21k_global", new string[0], out var o, out var e);
            Array.ForEach(e, Console.Error.WriteLine);
            if (rc != 0) return rc;
        }
        int linked = SigmaCodeGen.Link(args[1], objects, null, null, args[0], "cc21k_global", new string[0], null, null, "0x0", 0, out var stdOut, out var stdErr);
        Array.ForEach(stdOut, Console.WriteLine);
        Array.ForEach(stdErr, Console.Error.WriteLine);
        return linked;
    }
}
