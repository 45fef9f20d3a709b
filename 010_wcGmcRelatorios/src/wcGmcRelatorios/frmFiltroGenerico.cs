/*
 * Hosts one report-filter user control, chosen at run time by the "UserControlName" entry of the
 * parameters. The constructor reads that name, then builds the matching control, places it in the
 * panel and takes the form's size and caption from it. If the name is missing or unknown, an
 * exception is thrown and the form is never constructed.
 */
#region Assemblies

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lbSistema;

using ValreNia.Sistema;

using wcGmcRelTemplate;
using CalleTia;
using Inherited;


using DevExpress.XtraEditors;


#endregion


namespace wcGmcRelatorios
{
    /// <summary>
    /// Form utilizado para gerar o filtro dos relatórios.
    /// Ocupa muito menos espaço de parâmetros, para a intelligence.
    /// </summary>
    public class frmFiltroGenerico : Inherited_Form
    {

        /// <summary>
        /// This is written once by lVerificarParametros and read by lCarregarFiltro's switch.
        /// </summary>
        private string cUserControlName;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// Construtor.
        /// </summary>
        public frmFiltroGenerico(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            this.InitializeComponent();
            cSis = pSis;

            // The order matters: if lCarregarFiltro ran first, cUserControlName would still be
            // null and the switch would fall to its throwing default.
            this.lVerificarParametros(pParametros);
            this.lCarregarFiltro();

        }

        private void lVerificarParametros(Parametros pParametros)
        {
            //Se contém 'UserControlName'
            if (pParametros.pContainsItemDados("UserControlName"))
            {
                // The value must match a case label exactly, because the switch compares
                // case-sensitively; "usrcaixadiario", for example, reaches the default branch and
                // throws.
                this.cUserControlName = pParametros.pGetItemDados("UserControlName").Valor.ToString();
            }
            else
                throw new Exception(@"Não foi passado o parâmetro 'UserControlName' referente ao filtro do relatório");
        }
        private void lCarregarFiltro()
        {
            Control oFiltro;

            string cTitulo;

            // Each case builds its control with cSis and a null second argument, and uses the
            // control's Titulo as the form caption.
            switch (cUserControlName)
            {
                case "usrProducaoProfissional":
                    {
                        usrProducaoProfissional userControl = new usrProducaoProfissional(cSis, null);

                        cTitulo = userControl.Titulo;

                        oFiltro = userControl;
                    }
                    break;

                case "usrCaixaDiario":
                    {
                        usrCaixaDiario userControl = new usrCaixaDiario(cSis, null);

                        cTitulo = userControl.Titulo;

                        oFiltro = userControl;
                    }
                    break;

                case "usrProducaoDiaria":
                    {
                        usrProducaoDiaria userControl = new usrProducaoDiaria(cSis, null);

                        cTitulo = userControl.Titulo;

                        oFiltro = userControl;
                    }
                    break;

                case "usrAgendaDiaria":
                    {

                        usrAgendaDiaria userControl = new usrAgendaDiaria(cSis, null);

                        cTitulo = userControl.Titulo;

                        oFiltro = userControl;
                    }
                    break;

                // Every other branch assigns both oFiltro and cTitulo, which is what lets the code
                // after the switch read them.
                default:
                    {
                        //Deve retornar Exception
                        throw new Exception(String.Format("Não existe um user control com o parâmetro informado ({0}).", this.cUserControlName));
                    }


            }





            this.panelControl1.Controls.Add(oFiltro);
            // Form Size includes the borders and title bar, so the client area ends up slightly
            // smaller than the control's designed size.
            this.Size = oFiltro.Size;
            this.Text = cTitulo;

            this.panelControl1.Size = oFiltro.Size;
            // Docking the control to Fill makes it follow the panel whenever the form is resized.
            oFiltro.Dock = System.Windows.Forms.DockStyle.Fill;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer layout for a single panel docked to Fill; the 381x447 size here is
        /// replaced at run time by the hosted control's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(381, 447);
            this.panelControl1.TabIndex = 0;
            // 
            // frmFiltroGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(381, 447);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmFiltroGenerico";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
