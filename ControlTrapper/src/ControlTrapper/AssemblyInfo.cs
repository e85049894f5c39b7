using System.Reflection;

[assembly: AssemblyTitle("ControlTrapper")]
[assembly: AssemblyProduct("ControlTrapper")]
[assembly: AssemblyCopyright("Copyright (C) synotro")]
[assembly: AssemblyVersion("1.0.0.0")]
