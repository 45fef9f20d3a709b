namespace RENSATO.UI.Windows.Core.CapturaImagem.Control
{
    partial class CapturaImagemControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapturaImagemControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCamPropriedade = new DevExpress.XtraEditors.SimpleButton();
            this.peCaptura = new DevExpress.XtraEditors.PictureEdit();
            this.btnCapturar = new DevExpress.XtraEditors.SimpleButton();
            this.btnIniciar = new DevExpress.XtraEditors.SimpleButton();
            this.peCamera = new DevExpress.XtraEditors.PictureEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lueDispositivos = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcBtnCancelar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgCamera = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcPeCamera = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCaptura = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgDispositivos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcComboDispositivos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcbtnInciar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcBtnCamPropriedade = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBtnCapturar = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.lcbtnsalvar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peCaptura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCamera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDispositivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPeCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCaptura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcComboDispositivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnInciar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnCamPropriedade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnCapturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnsalvar)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSalvar);
            this.layoutControl1.Controls.Add(this.btnCamPropriedade);
            this.layoutControl1.Controls.Add(this.peCaptura);
            this.layoutControl1.Controls.Add(this.btnCapturar);
            this.layoutControl1.Controls.Add(this.btnIniciar);
            this.layoutControl1.Controls.Add(this.peCamera);
            this.layoutControl1.Controls.Add(this.btnCancelar);
            this.layoutControl1.Controls.Add(this.lueDispositivos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1368, 546, 718, 681);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(760, 420);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCamPropriedade
            // 
            this.btnCamPropriedade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCamPropriedade.Image = ((System.Drawing.Image)(resources.GetObject("btnCamPropriedade.Image")));
            this.btnCamPropriedade.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCamPropriedade.Location = new System.Drawing.Point(496, 38);
            this.btnCamPropriedade.Name = "btnCamPropriedade";
            this.btnCamPropriedade.Size = new System.Drawing.Size(26, 23);
            this.btnCamPropriedade.StyleController = this.layoutControl1;
            this.btnCamPropriedade.TabIndex = 11;
            this.btnCamPropriedade.Click += new System.EventHandler(this.btnCamPropriedade_Click);
            // 
            // peCaptura
            // 
            this.peCaptura.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("peCaptura.BackgroundImage")));
            this.peCaptura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.peCaptura.Location = new System.Drawing.Point(380, 89);
            this.peCaptura.Name = "peCaptura";
            this.peCaptura.Properties.AllowFocused = false;
            this.peCaptura.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.peCaptura.Properties.AllowScrollViaMouseDrag = false;
            this.peCaptura.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.peCaptura.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCaptura.Properties.Appearance.Options.UseBackColor = true;
            this.peCaptura.Properties.ReadOnly = true;
            this.peCaptura.Properties.ShowMenu = false;
            this.peCaptura.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.peCaptura.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peCaptura.Size = new System.Drawing.Size(364, 261);
            this.peCaptura.StyleController = this.layoutControl1;
            this.peCaptura.TabIndex = 10;
            // 
            // btnCapturar
            // 
            this.btnCapturar.Image = ((System.Drawing.Image)(resources.GetObject("btnCapturar.Image")));
            this.btnCapturar.Location = new System.Drawing.Point(380, 354);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Size = new System.Drawing.Size(364, 23);
            this.btnCapturar.StyleController = this.layoutControl1;
            this.btnCapturar.TabIndex = 9;
            this.btnCapturar.Text = "Capturar";
            this.btnCapturar.Click += new System.EventHandler(this.btnCapturar_Click);
            // 
            // btnIniciar
            // 
            this.btnIniciar.Image = ((System.Drawing.Image)(resources.GetObject("btnIniciar.Image")));
            this.btnIniciar.Location = new System.Drawing.Point(642, 38);
            this.btnIniciar.Name = "btnIniciar";
            this.btnIniciar.Size = new System.Drawing.Size(102, 23);
            this.btnIniciar.StyleController = this.layoutControl1;
            this.btnIniciar.TabIndex = 8;
            this.btnIniciar.Text = "Iniciar";
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // peCamera
            // 
            this.peCamera.Location = new System.Drawing.Point(16, 89);
            this.peCamera.Name = "peCamera";
            this.peCamera.Properties.AllowFocused = false;
            this.peCamera.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.peCamera.Properties.AllowScrollViaMouseDrag = false;
            this.peCamera.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.peCamera.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCamera.Properties.Appearance.Options.UseBackColor = true;
            this.peCamera.Properties.ReadOnly = true;
            this.peCamera.Properties.ShowMenu = false;
            this.peCamera.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.peCamera.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peCamera.Size = new System.Drawing.Size(350, 288);
            this.peCamera.StyleController = this.layoutControl1;
            this.peCamera.TabIndex = 6;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(4, 393);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(102, 23);
            this.btnCancelar.StyleController = this.layoutControl1;
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lueDispositivos
            // 
            this.lueDispositivos.Location = new System.Drawing.Point(226, 38);
            this.lueDispositivos.Name = "lueDispositivos";
            this.lueDispositivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDispositivos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Nome")});
            this.lueDispositivos.Properties.DisplayMember = "Name";
            this.lueDispositivos.Properties.DropDownRows = 3;
            this.lueDispositivos.Properties.NullText = "";
            this.lueDispositivos.Properties.PopupSizeable = false;
            this.lueDispositivos.Properties.ShowFooter = false;
            this.lueDispositivos.Properties.ShowHeader = false;
            this.lueDispositivos.Properties.ValueMember = "MonikerString";
            this.lueDispositivos.Size = new System.Drawing.Size(266, 22);
            this.lueDispositivos.StyleController = this.layoutControl1;
            this.lueDispositivos.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.AllowCustomizeChildren = false;
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcBtnCancelar,
            this.emptySpaceItem1,
            this.lcgCamera,
            this.lcgDispositivos,
            this.lcbtnsalvar});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(760, 420);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // lcBtnCancelar
            // 
            this.lcBtnCancelar.Control = this.btnCancelar;
            this.lcBtnCancelar.CustomizationFormText = "lcBtnCancelar";
            this.lcBtnCancelar.Location = new System.Drawing.Point(0, 389);
            this.lcBtnCancelar.MaxSize = new System.Drawing.Size(106, 27);
            this.lcBtnCancelar.MinSize = new System.Drawing.Size(106, 27);
            this.lcBtnCancelar.Name = "lcBtnCancelar";
            this.lcBtnCancelar.Size = new System.Drawing.Size(106, 27);
            this.lcBtnCancelar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcBtnCancelar.Text = "lcBtnCancelar";
            this.lcBtnCancelar.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnCancelar.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(106, 389);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(546, 27);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgCamera
            // 
            this.lcgCamera.AllowCustomizeChildren = false;
            this.lcgCamera.CustomizationFormText = "lcgCamera";
            this.lcgCamera.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcPeCamera,
            this.lcCaptura,
            this.emptySpaceItem3,
            this.lcBtnCapturar});
            this.lcgCamera.Location = new System.Drawing.Point(0, 73);
            this.lcgCamera.Name = "lcgCamera";
            this.lcgCamera.Size = new System.Drawing.Size(756, 316);
            this.lcgCamera.Text = "lcgCamera";
            this.lcgCamera.TextVisible = false;
            // 
            // lcPeCamera
            // 
            this.lcPeCamera.Control = this.peCamera;
            this.lcPeCamera.CustomizationFormText = "lcPeCamera";
            this.lcPeCamera.Location = new System.Drawing.Point(0, 0);
            this.lcPeCamera.Name = "lcPeCamera";
            this.lcPeCamera.Size = new System.Drawing.Size(354, 292);
            this.lcPeCamera.Text = "lcPeCamera";
            this.lcPeCamera.TextSize = new System.Drawing.Size(0, 0);
            this.lcPeCamera.TextVisible = false;
            // 
            // lcCaptura
            // 
            this.lcCaptura.Control = this.peCaptura;
            this.lcCaptura.CustomizationFormText = "lcCaptura";
            this.lcCaptura.Location = new System.Drawing.Point(364, 0);
            this.lcCaptura.Name = "lcCaptura";
            this.lcCaptura.Size = new System.Drawing.Size(368, 265);
            this.lcCaptura.Text = "lcCaptura";
            this.lcCaptura.TextSize = new System.Drawing.Size(0, 0);
            this.lcCaptura.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(354, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 292);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgDispositivos
            // 
            this.lcgDispositivos.AllowCustomizeChildren = false;
            this.lcgDispositivos.CustomizationFormText = "lcgDispositivos";
            this.lcgDispositivos.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcComboDispositivos,
            this.lcbtnInciar,
            this.emptySpaceItem2,
            this.lcBtnCamPropriedade});
            this.lcgDispositivos.Location = new System.Drawing.Point(0, 0);
            this.lcgDispositivos.Name = "lcgDispositivos";
            this.lcgDispositivos.Size = new System.Drawing.Size(756, 73);
            this.lcgDispositivos.Text = "Dispositivos";
            // 
            // lcComboDispositivos
            // 
            this.lcComboDispositivos.Control = this.lueDispositivos;
            this.lcComboDispositivos.CustomizationFormText = "lcComboDispositivos";
            this.lcComboDispositivos.Location = new System.Drawing.Point(0, 0);
            this.lcComboDispositivos.Name = "lcComboDispositivos";
            this.lcComboDispositivos.Size = new System.Drawing.Size(480, 27);
            this.lcComboDispositivos.Text = "Selecionar o Dispositivo de Captura:";
            this.lcComboDispositivos.TextSize = new System.Drawing.Size(207, 16);
            // 
            // lcbtnInciar
            // 
            this.lcbtnInciar.Control = this.btnIniciar;
            this.lcbtnInciar.CustomizationFormText = "lcbtnInciar";
            this.lcbtnInciar.Location = new System.Drawing.Point(626, 0);
            this.lcbtnInciar.MaxSize = new System.Drawing.Size(106, 27);
            this.lcbtnInciar.MinSize = new System.Drawing.Size(106, 27);
            this.lcbtnInciar.Name = "lcbtnInciar";
            this.lcbtnInciar.Size = new System.Drawing.Size(106, 27);
            this.lcbtnInciar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcbtnInciar.Text = "lcbtnInciar";
            this.lcbtnInciar.TextSize = new System.Drawing.Size(0, 0);
            this.lcbtnInciar.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(510, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(116, 27);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcBtnCamPropriedade
            // 
            this.lcBtnCamPropriedade.Control = this.btnCamPropriedade;
            this.lcBtnCamPropriedade.CustomizationFormText = "lcBtnCamPropriedade";
            this.lcBtnCamPropriedade.Location = new System.Drawing.Point(480, 0);
            this.lcBtnCamPropriedade.MaxSize = new System.Drawing.Size(30, 27);
            this.lcBtnCamPropriedade.MinSize = new System.Drawing.Size(30, 27);
            this.lcBtnCamPropriedade.Name = "lcBtnCamPropriedade";
            this.lcBtnCamPropriedade.Size = new System.Drawing.Size(30, 27);
            this.lcBtnCamPropriedade.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcBtnCamPropriedade.Text = "lcBtnCamPropriedade";
            this.lcBtnCamPropriedade.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnCamPropriedade.TextVisible = false;
            // 
            // lcBtnCapturar
            // 
            this.lcBtnCapturar.Control = this.btnCapturar;
            this.lcBtnCapturar.CustomizationFormText = "lcBtnCapturar";
            this.lcBtnCapturar.Location = new System.Drawing.Point(364, 265);
            this.lcBtnCapturar.Name = "lcBtnCapturar";
            this.lcBtnCapturar.Size = new System.Drawing.Size(368, 27);
            this.lcBtnCapturar.Text = "lcBtnCapturar";
            this.lcBtnCapturar.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnCapturar.TextVisible = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(656, 393);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(100, 23);
            this.btnSalvar.StyleController = this.layoutControl1;
            this.btnSalvar.TabIndex = 12;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // lcbtnsalvar
            // 
            this.lcbtnsalvar.Control = this.btnSalvar;
            this.lcbtnsalvar.CustomizationFormText = "lcbtnsalvar";
            this.lcbtnsalvar.Location = new System.Drawing.Point(652, 389);
            this.lcbtnsalvar.MaxSize = new System.Drawing.Size(104, 27);
            this.lcbtnsalvar.MinSize = new System.Drawing.Size(104, 27);
            this.lcbtnsalvar.Name = "lcbtnsalvar";
            this.lcbtnsalvar.Size = new System.Drawing.Size(104, 27);
            this.lcbtnsalvar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcbtnsalvar.Text = "lcbtnsalvar";
            this.lcbtnsalvar.TextSize = new System.Drawing.Size(0, 0);
            this.lcbtnsalvar.TextVisible = false;
            // 
            // CapturaImagemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(760, 420);
            this.Name = "CapturaImagemControl";
            this.Size = new System.Drawing.Size(760, 420);
            this.Load += new System.EventHandler(this.CapturaImagemControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peCaptura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCamera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDispositivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPeCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCaptura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcComboDispositivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnInciar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnCamPropriedade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnCapturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnsalvar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnCancelar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PictureEdit peCamera;
        private DevExpress.XtraLayout.LayoutControlItem lcPeCamera;
        private DevExpress.XtraEditors.SimpleButton btnIniciar;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCamera;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDispositivos;
        private DevExpress.XtraLayout.LayoutControlItem lcComboDispositivos;
        private DevExpress.XtraLayout.LayoutControlItem lcbtnInciar;
        private DevExpress.XtraEditors.SimpleButton btnCapturar;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnCapturar;
        private DevExpress.XtraEditors.PictureEdit peCaptura;
        private DevExpress.XtraLayout.LayoutControlItem lcCaptura;
        private DevExpress.XtraEditors.LookUpEdit lueDispositivos;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnCamPropriedade;
        private DevExpress.XtraLayout.LayoutControlItem lcBtnCamPropriedade;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraLayout.LayoutControlItem lcbtnsalvar;
    }
}
