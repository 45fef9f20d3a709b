using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace RENSATO.UI.WindowsServices.Communicator.wsAbrasfHomologacao {
    using System.Xml.Serialization;
    
    
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void RecepcionarLoteRpsCompletedEventHandler(object sender, RecepcionarLoteRpsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultarLoteRpsCompletedEventHandler(object sender, ConsultarLoteRpsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultarSituacaoLoteRPSCompletedEventHandler(object sender, ConsultarSituacaoLoteRPSCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultarNFSePorRPSCompletedEventHandler(object sender, ConsultarNFSePorRPSCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultarNfseCompletedEventHandler(object sender, ConsultarNfseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void CancelarNfseCompletedEventHandler(object sender, CancelarNfseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultarUrlVisualizacaoNfseCompletedEventHandler(object sender, ConsultarUrlVisualizacaoNfseCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultaNFSePorRPSCompletedEventHandler(object sender, ConsultaNFSePorRPSCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultaSituacaoLoteRPSCompletedEventHandler(object sender, ConsultaSituacaoLoteRPSCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultarUrlVisualizacaoNfseSerieCompletedEventHandler(object sender, ConsultarUrlVisualizacaoNfseSerieCompletedEventArgs e);
    
#pragma warning restore 1591
}
