using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RENSATO.UI.WindowsServices.Communicator.wsAbrasfTeste {
    using System.Xml.Serialization;
    
    
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void RecepcionarLoteRpsCompletedEventHandler(object sender, RecepcionarLoteRpsCompletedEventArgs e);
#pragma warning restore 1591
}
