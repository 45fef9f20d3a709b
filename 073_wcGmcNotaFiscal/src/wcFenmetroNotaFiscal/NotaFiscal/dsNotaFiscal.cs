// The NotaFiscal service's DataSet under the name its generated event arguments use; the full class is wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal.
namespace wcFenmetroNotaFiscal.NotaFiscal {
    public class dsNotaFiscal : global::wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal { }
}
