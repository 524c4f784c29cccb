using System.Reflection;

// 程序版本: VersionBase compares it with the version AutoUpdate reports, FrmAbout and the title show it.
[assembly: AssemblyVersion("1.0.0.0")]
