using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// The app's settings, its isolated store and port 8090 are shared: the UI tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralvefen.UI.Tests
{
    internal static class Almacen
    {
        /// <summary>The isolated store (settings, cached feeds) lives in a folder of this test run (XDG_DATA_HOME).</summary>
        [ModuleInitializer]
        internal static void Preparar()
        {
            string almacen = Directory.CreateTempSubdirectory("ralvefen-ui-tests-").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", almacen);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(almacen, true);
        }
    }
}
