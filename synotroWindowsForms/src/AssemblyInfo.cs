using System.Reflection;

[assembly: AssemblyTitle("synotro.Windows.Forms")]
[assembly: AssemblyProduct("synotro.Windows.Forms")]
[assembly: AssemblyCopyright("Copyright (C) synotro")]
[assembly: AssemblyVersion("1.0.0.0")]
