using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace SSDOptimize.Tests
{
    /// <summary>
    /// Points Mono's file-backed registry at a temporary folder before the first registry call,
    /// and refuses to run anywhere else, so no test writes a real registry.
    /// </summary>
    static class MonoRegistry
    {
        static MonoRegistry()
        {
            if (Type.GetType("Mono.Runtime") == null)
                throw new InvalidOperationException("Registry tests run only under Mono.");

            string path = Path.Combine(Path.GetTempPath(), "ssdoptimize-registry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", path);
        }

        /// <summary>
        /// Creates or opens a key under HKEY_LOCAL_MACHINE in the temporary store.
        /// </summary>
        public static RegistryKey LocalMachineKey(string name)
        {
            return Registry.LocalMachine.CreateSubKey(name);
        }

        /// <summary>
        /// Removes a key under HKEY_LOCAL_MACHINE in the temporary store, if it is there.
        /// </summary>
        public static void DeleteLocalMachineKey(string name)
        {
            Registry.LocalMachine.DeleteSubKeyTree(name, false);
        }
    }

    [CollectionDefinition("Registry", DisableParallelization = true)]
    public class RegistryCollection
    {
    }
}
