using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("CompressDataNew")]
[assembly: AssemblyProduct("CompressDataNew")]
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]
[assembly: ComVisible(false)]
// Program.Main names its single-instance mutex after this Guid.
[assembly: Guid("5c6b7f0e-2d4a-4b8e-9a61-3f0d8c2e7b14")]
