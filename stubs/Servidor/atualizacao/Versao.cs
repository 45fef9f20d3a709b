// The version of the update the stand-in server hands out: higher than the 0.0.0.0 that bin/ holds.
[assembly: System.Reflection.AssemblyVersion("1.0.1.0")]
[assembly: System.Reflection.AssemblyFileVersion("1.0.1.0")]
