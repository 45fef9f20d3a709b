using System;
using System.IO;

namespace RENSATO.UI.Windows.Log.Core
{
    /// <summary>
    /// O registro de um processamento sem tela: cada informação vai para a saída do programa e para o
    /// arquivo do dia, Log\aaaaMMdd.txt na pasta do programa.
    /// </summary>
    public static class LogarArquivo
    {
        private static readonly object cTrava = new object();

        /// <summary>
        /// Grava a informação; com pMostrarHora, precedida da data e hora (as linhas de início e fim
        /// de um processamento já trazem a sua).
        /// </summary>
        public static void MostraInformacao(string pInformacao, bool pMostrarHora)
        {
            string lLinha = pMostrarHora ? string.Format("[{0:dd/MM/yyyy HH:mm:ss}] {1}", DateTime.Now, pInformacao) : pInformacao;
            lock (cTrava)
            {
                Console.WriteLine(lLinha);
                string lPasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(lPasta);
                File.AppendAllText(Path.Combine(lPasta, DateTime.Today.ToString("yyyyMMdd") + ".txt"), lLinha + Environment.NewLine);
            }
        }
    }
}
