/*
 * Carries five fields (Command, Sistema, PosicaoAtual, QuantidadeDeArquivos and Mensagem) and
 * turns them to and from one pipe-separated line. GetFormatedString writes the fields in the order
 * fixed by the index constants, and LoadFromFormatedString reads them back by those same
 * positions, so the two must change together. The empty constructor leaves every field null or 0
 * until LoadFromFormatedString is called.
 */
namespace syroTo
{
    using System;
    using System.Text;

    public class UpdatingEventArgs : EventArgs
    {
        
        /// <summary>
        /// These are the positions of each field in the split line, and they must match the Append
        /// order in GetFormatedString.
        /// </summary>
        private const int coCommandIndex = 0;
        private const int coSistemaIndex = 1;
        private const int coPosicaoAtualIndex = 2;
        private const int coQuantidadeTotalDeArquivosIndex = 3;
        private const int coMensagemIndex = 4;

        private string cCommand;
        private string cSistema;
        private int cPosicaoAtual;
        private int cQuantidaDeArquivos;
        private string cMensagem;

        public string Command
        {
            get{ return cCommand; }
        }

        public string Sistema
        {
            get{ return cSistema; }
        }
        public int PosicaoAtual
        {
            get{ return cPosicaoAtual; }
        }
        public int QuantidadeDeArquivos
        {
            get{ return cQuantidaDeArquivos; }
        }
        public string Mensagem
        {
            get { return cMensagem; }
        }

        public UpdatingEventArgs(string pCommand, string pSistema, int pPosicaoAtual, int pQuantidadeArquivos, string pMensagem)
        {
            cCommand = pCommand;
            cSistema = pSistema;
            cPosicaoAtual = pPosicaoAtual;
            cQuantidaDeArquivos = pQuantidadeArquivos;
            cMensagem = pMensagem;
        }

        public UpdatingEventArgs(string pFormatedString)
        {
            LoadFromFormatedString(pFormatedString);
        }

        public UpdatingEventArgs()
        {
        }

        /// <summary>
        /// For example, Command "X", Sistema "S", 2, 10 and Mensagem "m" give "X|S|2|10|m", and a
        /// null string field adds nothing, which leaves an empty slot between the bars.
        /// </summary>
        public string GetFormatedString()
        {
            StringBuilder vResult = new StringBuilder();
            vResult.Append(this.cCommand);
            vResult.Append("|");
            vResult.Append(this.cSistema);
            vResult.Append("|");
            vResult.Append(this.cPosicaoAtual);
            vResult.Append("|");
            vResult.Append(this.cQuantidaDeArquivos);
            vResult.Append("|");
            vResult.Append(this.cMensagem);

            return vResult.ToString();
        }
        public void LoadFromFormatedString(string pFormatedString)
        {
            String[] vItems = pFormatedString.Split('|');
            if (vItems.Length == 0)
                throw new Exception("O Command não foi Enviado.");

            cCommand = vItems[coCommandIndex];
            // Fields missing from a shorter line keep their previous values, and parts after the
            // fifth are ignored, so a Mensagem holding '|' comes back cut at that bar.
            if (vItems.Length > 1)
                cSistema = vItems[coSistemaIndex];
            // Convert.ToInt32 throws FormatException if a number slot is empty or not numeric.
            if (vItems.Length > 2)
                cPosicaoAtual = Convert.ToInt32(vItems[coPosicaoAtualIndex]);
            if (vItems.Length > 3)
                cQuantidaDeArquivos = Convert.ToInt32(vItems[coQuantidadeTotalDeArquivosIndex]);
            if(vItems.Length > 4)
                cMensagem = vItems[coMensagemIndex];

        }


    }
}
