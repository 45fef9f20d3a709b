using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("TISS")]
[assembly: AssemblyDescription("Example Software Ltda")]
[assembly: AssemblyCompany("Example Software Ltda")]
[assembly: AssemblyProduct("TISS")]
[assembly: AssemblyCopyright("Copyright ©  2023")]
[assembly: AssemblyTrademark("")]

[assembly: ComVisible(false)]

// O GUID a seguir será destinado à ID de typelib se este projeto for exposto para COM
[assembly: Guid("0008414A-2C14-478F-94A9-AD5E0DAF7BF8")]

// As informações de versão para um assembly consistem nos quatro valores a seguir:
//
//      Versão Principal
//      Versão Secundária
//   Número de Build
//   Revisão

[assembly: AssemblyVersion("3.0.*")]
