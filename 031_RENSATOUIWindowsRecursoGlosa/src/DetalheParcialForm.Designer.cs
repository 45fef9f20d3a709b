namespace RENSATO.UI.Windows.RecursoGlosa
{
    partial class DetalheParcialForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.MemoEdit txtJustificativa;
        private DevExpress.XtraEditors.TextEdit txtValor;
        private DevExpress.XtraEditors.LookUpEdit lueCodGlosa;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraEditors.TextEdit txtTabela;
        private DevExpress.XtraEditors.DateEdit dtDataRealizacao;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errProv;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetalheParcialForm));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            txtJustificativa = new DevExpress.XtraEditors.MemoEdit();
            txtValor = new DevExpress.XtraEditors.TextEdit();
            lueCodGlosa = new DevExpress.XtraEditors.LookUpEdit();
            txtDescricao = new DevExpress.XtraEditors.TextEdit();
            txtCodigo = new DevExpress.XtraEditors.TextEdit();
            txtTabela = new DevExpress.XtraEditors.TextEdit();
            dtDataRealizacao = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            errProv = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtJustificativa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueCodGlosa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTabela.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDataRealizacao.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDataRealizacao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errProv).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnCancelar);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(txtJustificativa);
            layoutControl1.Controls.Add(txtValor);
            layoutControl1.Controls.Add(lueCodGlosa);
            layoutControl1.Controls.Add(txtDescricao);
            layoutControl1.Controls.Add(txtCodigo);
            layoutControl1.Controls.Add(txtTabela);
            layoutControl1.Controls.Add(dtDataRealizacao);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(548, 47, 403, 413);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(412, 313);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnCancelar
            // 
            btnCancelar.Image = (System.Drawing.Image)resources.GetObject("btnCancelar.Image");
            btnCancelar.Location = new System.Drawing.Point(4, 287);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(102, 22);
            btnCancelar.StyleController = layoutControl1;
            btnCancelar.TabIndex = 12;
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnOK
            // 
            btnOK.Image = (System.Drawing.Image)resources.GetObject("btnOK.Image");
            btnOK.Location = new System.Drawing.Point(306, 287);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(102, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 11;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // txtJustificativa
            // 
            txtJustificativa.Location = new System.Drawing.Point(4, 143);
            txtJustificativa.Name = "txtJustificativa";
            txtJustificativa.Properties.MaxLength = 150;
            txtJustificativa.Size = new System.Drawing.Size(249, 140);
            txtJustificativa.StyleController = layoutControl1;
            txtJustificativa.TabIndex = 10;
            // 
            // txtValor
            // 
            txtValor.Location = new System.Drawing.Point(257, 143);
            txtValor.Name = "txtValor";
            txtValor.Properties.DisplayFormat.FormatString = "n2";
            txtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValor.Properties.EditFormat.FormatString = "n2";
            txtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtValor.Properties.Mask.EditMask = "n2";
            txtValor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtValor.Size = new System.Drawing.Size(151, 22);
            txtValor.StyleController = layoutControl1;
            txtValor.TabIndex = 9;
            // 
            // lueCodGlosa
            // 
            lueCodGlosa.Location = new System.Drawing.Point(4, 103);
            lueCodGlosa.Name = "lueCodGlosa";
            lueCodGlosa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueCodGlosa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodGlosa", "Código"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição") });
            lueCodGlosa.Properties.DisplayMember = "DescricaoCompleta";
            lueCodGlosa.Properties.NullText = "";
            lueCodGlosa.Properties.ValueMember = "IdTISSCodGlosa";
            lueCodGlosa.Size = new System.Drawing.Size(404, 22);
            lueCodGlosa.StyleController = layoutControl1;
            lueCodGlosa.TabIndex = 8;
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(4, 63);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Properties.MaxLength = 150;
            txtDescricao.Size = new System.Drawing.Size(404, 22);
            txtDescricao.StyleController = layoutControl1;
            txtDescricao.TabIndex = 7;
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new System.Drawing.Point(213, 23);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Properties.MaxLength = 10;
            txtCodigo.Size = new System.Drawing.Size(195, 22);
            txtCodigo.StyleController = layoutControl1;
            txtCodigo.TabIndex = 6;
            // 
            // txtTabela
            // 
            txtTabela.Location = new System.Drawing.Point(116, 23);
            txtTabela.Name = "txtTabela";
            txtTabela.Size = new System.Drawing.Size(93, 22);
            txtTabela.StyleController = layoutControl1;
            txtTabela.TabIndex = 5;
            // 
            // dtDataRealizacao
            // 
            dtDataRealizacao.EditValue = null;
            dtDataRealizacao.Location = new System.Drawing.Point(4, 23);
            dtDataRealizacao.Name = "dtDataRealizacao";
            dtDataRealizacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDataRealizacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDataRealizacao.Size = new System.Drawing.Size(108, 22);
            dtDataRealizacao.StyleController = layoutControl1;
            dtDataRealizacao.TabIndex = 4;
            // 
            // Root
            // 
            Root.CustomizationFormText = "Root";
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, emptySpaceItem1, emptySpaceItem2 });
            Root.Location = new System.Drawing.Point(0, 0);
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new System.Drawing.Size(412, 313);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dtDataRealizacao;
            layoutControlItem1.CustomizationFormText = "Data:";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(112, 40);
            layoutControlItem1.MinSize = new System.Drawing.Size(112, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(112, 40);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Data:";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtTabela;
            layoutControlItem2.CustomizationFormText = "Tabela:";
            layoutControlItem2.Location = new System.Drawing.Point(112, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(97, 40);
            layoutControlItem2.MinSize = new System.Drawing.Size(97, 40);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(97, 40);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Tabela:";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtCodigo;
            layoutControlItem3.CustomizationFormText = "Código:";
            layoutControlItem3.Location = new System.Drawing.Point(209, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem3.MinSize = new System.Drawing.Size(70, 40);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(199, 40);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Código:";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtDescricao;
            layoutControlItem4.CustomizationFormText = "Descrição:";
            layoutControlItem4.Location = new System.Drawing.Point(0, 40);
            layoutControlItem4.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem4.MinSize = new System.Drawing.Size(70, 40);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(408, 40);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Descrição:";
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem4.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = lueCodGlosa;
            layoutControlItem5.CustomizationFormText = "Código Glosa:";
            layoutControlItem5.Location = new System.Drawing.Point(0, 80);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem5.MinSize = new System.Drawing.Size(70, 40);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(408, 40);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Código Glosa:";
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtValor;
            layoutControlItem6.CustomizationFormText = "Valor:";
            layoutControlItem6.Location = new System.Drawing.Point(253, 120);
            layoutControlItem6.MaxSize = new System.Drawing.Size(155, 40);
            layoutControlItem6.MinSize = new System.Drawing.Size(155, 40);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(155, 40);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Valor:";
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem6.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtJustificativa;
            layoutControlItem7.CustomizationFormText = "Justificativa:";
            layoutControlItem7.Location = new System.Drawing.Point(0, 120);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(253, 163);
            layoutControlItem7.Text = "Justificativa:";
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem7.TextSize = new System.Drawing.Size(79, 16);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnOK;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(302, 283);
            layoutControlItem8.MaxSize = new System.Drawing.Size(106, 26);
            layoutControlItem8.MinSize = new System.Drawing.Size(106, 26);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(106, 26);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnCancelar;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(0, 283);
            layoutControlItem9.MaxSize = new System.Drawing.Size(106, 26);
            layoutControlItem9.MinSize = new System.Drawing.Size(106, 26);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(106, 26);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(253, 160);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(155, 123);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(106, 283);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(196, 26);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // errProv
            // 
            errProv.ContainerControl = this;
            // 
            // DetalheParcialForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(412, 313);
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            MinimumSize = new System.Drawing.Size(430, 360);
            Name = "DetalheParcialForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Recurso de Glosa Parcial";
            Load += DetalheParcialForm_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtJustificativa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtValor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueCodGlosa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescricao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTabela.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDataRealizacao.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDataRealizacao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)errProv).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
