using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.UI.Windows.NFe.Auxiliar
{
    /// <summary>A situation of the search filter and whether it was checked (FPesquisa.RecuperarSituacao).</summary>
    public class ItemSituacao
    {
        public bool Marcado { get; set; }
        public SituacaoNotaFiscal Situacao { get; set; }
    }

    /// <summary>The NFS-e search sent to NotaFiscalServicoEletronica/PesquisarNFSe (FPesquisa.MontarFiltro).</summary>
    public class NotaFiscalFiltro
    {
        public string Nome { get; set; }
        public List<ItemSituacao> Situacao { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }

    /// <summary>The wait window shown while FPesquisa reads the return folder.</summary>
    public class Carregando : Form
    {
        public Carregando()
        {
            Text = "Aguarde";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new Size(300, 80);
            Controls.Add(new Label { Text = "Atualizando as notas...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
