using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Layout;

using ValreNia.Sistema;

namespace wcFenmetroLaudoNovo.UserControls.Util
{
    /// <summary>
    /// Zoom das imagens de um laudo: mostra numa janela a imagem escolhida na view de cartões, ampliada ou
    /// reduzida pela roda do mouse; as setas passam às imagens vizinhas na ordem dos cartões da view, cujo
    /// campo pCampoId traz a chave das imagens.
    /// </summary>
    public class ControleDeZoom : IDisposable
    {
        private readonly Sistema cSis;
        private readonly Dictionary<int, Image> cImagens;
        private readonly LayoutView cView;
        private readonly string cCampoId;

        private Form cJanela;
        private PictureBox cQuadro;
        private int cIdImagem;
        private float cEscala = 1f;

        public ControleDeZoom(Sistema pSis, Dictionary<int, Image> pImagens, LayoutView pView, string pCampoId)
        {
            cSis = pSis;
            cImagens = pImagens;
            cView = pView;
            cCampoId = pCampoId;
        }

        /// <summary>Abre (ou traz à frente) a janela do zoom com a imagem pIdImagem no tamanho natural.</summary>
        public void ChamaControleDeZoom(int pIdImagem)
        {
            if (!cImagens.ContainsKey(pIdImagem))
            {
                return;
            }

            if (cJanela == null || cJanela.IsDisposed)
            {
                cQuadro = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Location = Point.Empty };
                cJanela = new Form
                {
                    Text = "Zoom - " + (cSis?.Sistema?.SistemaNomeAmigavel ?? ""),
                    AutoScroll = true,
                    KeyPreview = true,
                    StartPosition = FormStartPosition.CenterScreen,
                    Size = new Size(800, 600)
                };
                cJanela.Controls.Add(cQuadro);
                cJanela.MouseWheel += (s, e) => lEscala(e.Delta > 0 ? cEscala * 1.25f : cEscala / 1.25f);
                cJanela.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Right) lVizinha(1);
                    else if (e.KeyCode == Keys.Left) lVizinha(-1);
                    else if (e.KeyCode == Keys.Escape) cJanela.Close();
                };
            }

            cIdImagem = pIdImagem;
            cQuadro.Image = cImagens[pIdImagem];
            lEscala(1f);
            cJanela.Show();
            cJanela.BringToFront();
        }

        private void lEscala(float pEscala)
        {
            cEscala = Math.Max(0.1f, Math.Min(pEscala, 10f));
            Image lImagem = cQuadro.Image;
            cQuadro.Size = new Size((int)(lImagem.Width * cEscala), (int)(lImagem.Height * cEscala));
        }

        /// <summary>A imagem do cartão anterior ou seguinte ao da imagem mostrada.</summary>
        private void lVizinha(int pPasso)
        {
            for (int i = 0; i < cView.RowCount; i++)
            {
                if (Convert.ToInt32(cView.GetRowCellValue(i, cCampoId)) == cIdImagem)
                {
                    int lOutra = i + pPasso;
                    if (lOutra >= 0 && lOutra < cView.RowCount)
                    {
                        ChamaControleDeZoom(Convert.ToInt32(cView.GetRowCellValue(lOutra, cCampoId)));
                    }
                    return;
                }
            }
        }

        /// <summary>Fecha a janela e libera as imagens; chamado mais de uma vez, não faz nada.</summary>
        public void Dispose()
        {
            if (cJanela != null)
            {
                cJanela.Dispose();
                cJanela = null;
            }
            foreach (Image lImagem in cImagens.Values)
            {
                lImagem.Dispose();
            }
            cImagens.Clear();
        }
    }
}
