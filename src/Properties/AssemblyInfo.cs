using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("IntellectGrabber")]
[assembly: AssemblyDescription("Password keeper")]
[assembly: AssemblyProduct("IntellectGrabber")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
