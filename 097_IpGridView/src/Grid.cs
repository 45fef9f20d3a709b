using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IpGridView;

[DesignerGenerated]
[DefaultEvent("pGrid_CellClick")]
public partial class Grid
{
    /// <summary>
    /// Footer action chosen through pRdpTipoAcao and applied by pAtualizaAcaoRodape; any value but
    /// None hides the footer while the grid has no rows.
    /// </summary>
    public enum TipoAcaoRodape
    {
        /// <summary>
        /// Leaves the footer text and visibility untouched.
        /// </summary>
        None = 0,
        /// <summary>
        /// Mostra o total de linhas no rodapé.
        /// </summary>
        Count = 1,
        /// <summary>
        /// Faz a soma da coluna desejada e mostra o valor.
        /// </summary>
        Sum = 2,
        /// <summary>
        /// Faz a média da coluna e mostra o valor no rodapé.
        /// </summary>
        Avg = 3
    }

    /// <summary>
    /// Cell events pass the ColChave value of the selected row, or 0 when no row is selected or
    /// ColChave is empty.
    /// </summary>
    public delegate void pGrid_CellClickEventHandler(object sender, IpGridViewCellEventArgs e);

    public delegate void pGrid_CellDblClickEventHandler(object sender, IpGridViewCellEventArgs e);

    public delegate void pGrid_CellEnterEventHandler(object sender, IpGridViewCellEventArgs e);

    /// <summary>
    /// Button events pass the key and the inactive toggle state; Novo, Print and Refresh always
    /// pass key 0.
    /// </summary>
    public delegate void pToolAlterar_ClickEventHandler(object sender, IpGridViewToolStripBotoesInternosEventArgs e);

    public delegate void pToolButton_ClickEventHandler(object sender, IpGridViewToolStripClickedEventArgs e);

    public delegate void pToolExcluir_ClickEventHandler(object sender, IpGridViewToolStripBotoesInternosEventArgs e);

    public delegate void pToolInativo_ClickEventHandler(object sender, IpGridViewToolStripBotoesInternosEventArgs e);

    public delegate void pToolNovo_ClickEventHandler(object sender, IpGridViewToolStripBotoesInternosEventArgs e);

    public delegate void pToolPrint_ClickEventHandler(object sender, IpGridViewToolStripBotoesInternosEventArgs e);

    public delegate void pToolRefresh_ClickEventHandler(object sender, IpGridViewToolStripBotoesInternosEventArgs e);
}
