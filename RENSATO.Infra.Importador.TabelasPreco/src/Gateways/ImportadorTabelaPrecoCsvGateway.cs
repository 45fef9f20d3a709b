using Microsoft.VisualBasic.FileIO;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RENSATO.Infra.Importador.TabelasPreco.Gateways
{
    /// <summary>
    /// Lê um arquivo CSV separado por ponto e vírgula, com campos entre aspas quando contêm o separador.
    /// </summary>
    public class ImportadorTabelaPrecoCsvGateway : ImportadorTabelaPrecoGateway
    {
        public ImportadorTabelaPrecoCsvGateway(byte[] arquivo) : base(arquivo)
        {
        }

        protected override List<string[]> LerLinhas()
        {
            var linhas = new List<string[]>();
            using (var leitor = new TextFieldParser(new MemoryStream(_Arquivo), Encoding.Default, true))
            {
                leitor.SetDelimiters(";");
                leitor.HasFieldsEnclosedInQuotes = true;
                while (!leitor.EndOfData)
                    linhas.Add(leitor.ReadFields());
            }
            return linhas;
        }
    }
}
