/*
 * Opens a DevExpress print preview for rich text. A RichTextBoxLink is bound to the control and
 * added to a new PrintingSystem before the dialog is shown. The string overload wraps the text in
 * a temporary RichTextBox and disposes it once the dialog returns.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Windows.Forms;

namespace lordaZo.Impressao
{
    public static class Impressao
    {
        public static void PreviewDialog(RichTextBox pRichText)
        {
            PrintingSystem ps = new PrintingSystem();
            RichTextBoxLink Link = new RichTextBoxLink();
            Link.RichTextBox = pRichText;
            ps.Links.Add(Link);
            Link.PrintingSystem.PreviewFormEx.Container.Add(pRichText);
            Link.ShowPreviewDialog();
        }

        public static void PreviewDialog(string pText)
        {
            using (RichTextBox rich = new RichTextBox())
            {
                rich.Text = pText;

                Impressao.PreviewDialog(rich);
            }
        }
    }
}
