namespace RENSATO.UI.Windows.Relatorio.Dinamico.Controls {
    partial class FiltrosRelatorioDinamicoControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiltrosRelatorioDinamicoControl));
            this.ipControl = new RENSATO.UI.Windows.Core.Dinamico.Controls.IPVerticalLayoutControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.radioFormatoConteudo = new DevExpress.XtraEditors.RadioGroup();
            this.lbMensagem = new DevExpress.XtraEditors.LabelControl();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcIpVerticalLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcMensagem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioFormatoConteudo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIpVerticalLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMensagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ipControl
            // 
            this.ipControl.Location = new System.Drawing.Point(16, 16);
            this.ipControl.Margin = new System.Windows.Forms.Padding(2);
            this.ipControl.Name = "ipControl";
            this.ipControl.Size = new System.Drawing.Size(799, 518);
            this.ipControl.TabIndex = 0;
            this.ipControl.Titulo = "titulo";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.radioFormatoConteudo);
            this.layoutControl1.Controls.Add(this.lbMensagem);
            this.layoutControl1.Controls.Add(this.btnVisualizar);
            this.layoutControl1.Controls.Add(this.ipControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3416, 427, 474, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(831, 625);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // radioFormatoConteudo
            // 
            this.radioFormatoConteudo.EditValue = "PDF";
            this.radioFormatoConteudo.Location = new System.Drawing.Point(576, 582);
            this.radioFormatoConteudo.Name = "radioFormatoConteudo";
            this.radioFormatoConteudo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PDF", "PDF"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("EXCEL", "Excel")});
            this.radioFormatoConteudo.Size = new System.Drawing.Size(127, 27);
            this.radioFormatoConteudo.StyleController = this.layoutControl1;
            this.radioFormatoConteudo.TabIndex = 6;
            // 
            // lbMensagem
            // 
            this.lbMensagem.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lbMensagem.Appearance.Options.UseFont = true;
            this.lbMensagem.Appearance.Options.UseTextOptions = true;
            this.lbMensagem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbMensagem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbMensagem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbMensagem.Location = new System.Drawing.Point(16, 550);
            this.lbMensagem.Name = "lbMensagem";
            this.lbMensagem.Size = new System.Drawing.Size(799, 16);
            this.lbMensagem.StyleController = this.layoutControl1;
            this.lbMensagem.TabIndex = 5;
            this.lbMensagem.Text = "Não foi encontrado filtros para serem mostrados!";
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.Appearance.Image")));
            this.btnVisualizar.Appearance.Options.UseImage = true;
            this.btnVisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.ImageOptions.Image")));
            this.btnVisualizar.Location = new System.Drawing.Point(709, 582);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(106, 27);
            this.btnVisualizar.StyleController = this.layoutControl1;
            this.btnVisualizar.TabIndex = 4;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcIpVerticalLayout,
            this.layoutControlItem3,
            this.lcMensagem,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(831, 625);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcIpVerticalLayout
            // 
            this.lcIpVerticalLayout.Control = this.ipControl;
            this.lcIpVerticalLayout.Location = new System.Drawing.Point(0, 0);
            this.lcIpVerticalLayout.Name = "lcIpVerticalLayout";
            this.lcIpVerticalLayout.Size = new System.Drawing.Size(805, 524);
            this.lcIpVerticalLayout.TextSize = new System.Drawing.Size(0, 0);
            this.lcIpVerticalLayout.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnVisualizar;
            this.layoutControlItem3.Location = new System.Drawing.Point(693, 566);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(112, 33);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(112, 33);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(112, 33);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcMensagem
            // 
            this.lcMensagem.Control = this.lbMensagem;
            this.lcMensagem.Location = new System.Drawing.Point(0, 534);
            this.lcMensagem.Name = "lcMensagem";
            this.lcMensagem.Size = new System.Drawing.Size(805, 22);
            this.lcMensagem.TextSize = new System.Drawing.Size(0, 0);
            this.lcMensagem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 524);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(805, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 566);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(452, 33);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 556);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(805, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.radioFormatoConteudo;
            this.layoutControlItem1.Location = new System.Drawing.Point(452, 566);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(241, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(241, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(241, 33);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Formato relatório:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 16);
            // 
            // FiltrosRelatorioDinamicoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FiltrosRelatorioDinamicoControl";
            this.Size = new System.Drawing.Size(831, 625);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioFormatoConteudo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcIpVerticalLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMensagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RENSATO.UI.Windows.Core.Dinamico.Controls.IPVerticalLayoutControl ipControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcIpVerticalLayout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lbMensagem;
        private DevExpress.XtraLayout.LayoutControlItem lcMensagem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.RadioGroup radioFormatoConteudo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
