using System;
using System.Linq;
using System.Reflection;
using System.IO;

namespace Velsavel.Products.Cyvevo.Uploader
{
    /// <summary>
    /// Three named libraries are loaded from the oldLib folder, and System.Data.SQLite from
    /// Native\64 or Native\32.
    /// </summary>
    public class AssemblyResolver
    {
        /// <summary>
        /// Add an event handler to resolve all missing assemblies
        /// </summary>
        public static void HandleUnresolvedAssemblies()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);
            // The same handler serves reflection-only loads, and returns an assembly loaded with
            // LoadFrom in both cases.
            currentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);
        }


        /// <summary>
        /// Runs only for assemblies the runtime could not locate itself. Returning null lets that
        /// load fail as usual.
        /// </summary>
        public static Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {

            // Find out the path to the assembly
            string assemblyFile = Path.Combine("./");

            // The runtime asks with the full display name (name, version, culture, key): only the
            // simple name is compared, so any version of these libraries maps to one file, and
            // their satellite resource assemblies are not answered with the library itself.
            // Paths are relative to the current directory.
            string assemblyName = new AssemblyName(args.Name).Name;
            if (assemblyName == "CyvevoUploaderLib")
            {
                //  Possible Paths to search :
                //  * .\(arg)\(assemblyname).dll
                assemblyFile = Path.Combine("./", "oldLib", "CyvevoUploaderLib.DLL");
                return Assembly.LoadFrom(assemblyFile);

            }
            if (assemblyName == "FtpAdapter")
            {
                //  Possible Paths to search :
                //  * .\(arg)\(assemblyname).dll
                assemblyFile = Path.Combine("./", "oldLib", "FtpAdapter.DLL");
                return Assembly.LoadFrom(assemblyFile);

            }
            if( assemblyName == "AqHubAdapter"){
                //  Possible Paths to search :
                //  * .\(arg)\(assemblyname).dll
                assemblyFile = Path.Combine("./", "oldLib", "AqHubAdapter.DLL");
                return Assembly.LoadFrom(assemblyFile);
            }

            if (assemblyName == "System.Data.SQLite")
            {
                // Find out the path to the dlls                
                assemblyFile = Path.Combine("./", "Native");
                
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. The native build
                // loaded must match that bitness.
                if (IntPtr.Size == 8)
                {
                    assemblyFile = Path.Combine(assemblyFile, "64");
                }
                else
                {
                    assemblyFile = Path.Combine(assemblyFile, "32");
                }
                assemblyFile = Path.Combine(assemblyFile, "System.Data.SQLite.DLL");

                return Assembly.LoadFrom(assemblyFile);

            }

            return null;
        }
    }
}
