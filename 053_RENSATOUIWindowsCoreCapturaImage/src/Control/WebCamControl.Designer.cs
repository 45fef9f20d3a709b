namespace RENSATO.UI.Windows.Core.CapturaImagem.Control
{
    partial class WebCamControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebCamControl));
            this.lcBase = new DevExpress.XtraLayout.LayoutControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCapturar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpDispositivo = new DevExpress.XtraEditors.LookUpEdit();
            this.peFoto = new DevExpress.XtraEditors.PictureEdit();
            this.wbCamera = new WebEye.Controls.WinForms.WebCameraControl.WebCameraControl();
            this.lcgBase = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcCamera = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcbtncancelar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgDispositivo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcbtnCapturar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lclkpDipositivos = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcBase)).BeginInit();
            this.lcBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDispositivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peFoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtncancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDispositivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnCapturar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclkpDipositivos)).BeginInit();
            this.SuspendLayout();
            // 
            // lcBase
            // 
            this.lcBase.Controls.Add(this.btnSalvar);
            this.lcBase.Controls.Add(this.btnCancelar);
            this.lcBase.Controls.Add(this.btnCapturar);
            this.lcBase.Controls.Add(this.lkpDispositivo);
            this.lcBase.Controls.Add(this.peFoto);
            this.lcBase.Controls.Add(this.wbCamera);
            this.lcBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcBase.Location = new System.Drawing.Point(0, 0);
            this.lcBase.Name = "lcBase";
            this.lcBase.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(619, 717, 609, 350);
            this.lcBase.Root = this.lcgBase;
            this.lcBase.Size = new System.Drawing.Size(854, 446);
            this.lcBase.TabIndex = 0;
            this.lcBase.Text = "layoutControl1";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(755, 421);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(97, 23);
            this.btnSalvar.StyleController = this.lcBase;
            this.btnSalvar.TabIndex = 9;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(2, 421);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(95, 23);
            this.btnCancelar.StyleController = this.lcBase;
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnCapturar
            // 
            this.btnCapturar.Image = ((System.Drawing.Image)(resources.GetObject("btnCapturar.Image")));
            this.btnCapturar.Location = new System.Drawing.Point(755, 382);
            this.btnCapturar.Name = "btnCapturar";
            this.btnCapturar.Size = new System.Drawing.Size(94, 23);
            this.btnCapturar.StyleController = this.lcBase;
            this.btnCapturar.TabIndex = 7;
            this.btnCapturar.Text = "Capturar";
            this.btnCapturar.Click += new System.EventHandler(this.btnCapturar_Click);
            // 
            // lkpDispositivo
            // 
            this.lkpDispositivo.Location = new System.Drawing.Point(443, 382);
            this.lkpDispositivo.Name = "lkpDispositivo";
            this.lkpDispositivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDispositivo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.lkpDispositivo.Properties.DisplayMember = "Name";
            this.lkpDispositivo.Properties.NullText = "";
            this.lkpDispositivo.Properties.ShowFooter = false;
            this.lkpDispositivo.Properties.ShowHeader = false;
            this.lkpDispositivo.Properties.ValueMember = "Name";
            this.lkpDispositivo.Size = new System.Drawing.Size(308, 22);
            this.lkpDispositivo.StyleController = this.lcBase;
            this.lkpDispositivo.TabIndex = 6;
            this.lkpDispositivo.EditValueChanged += new System.EventHandler(this.lkpDispositivo_EditValueChanged);
            // 
            // peFoto
            // 
            this.peFoto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("peFoto.BackgroundImage")));
            this.peFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.peFoto.Location = new System.Drawing.Point(431, 2);
            this.peFoto.Name = "peFoto";
            this.peFoto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peFoto.Properties.Appearance.Options.UseBackColor = true;
            this.peFoto.Properties.ShowMenu = false;
            this.peFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peFoto.Size = new System.Drawing.Size(421, 342);
            this.peFoto.StyleController = this.lcBase;
            this.peFoto.TabIndex = 5;
            // 
            // wbCamera
            // 
            this.wbCamera.Location = new System.Drawing.Point(2, 2);
            this.wbCamera.Name = "wbCamera";
            this.wbCamera.Size = new System.Drawing.Size(425, 415);
            this.wbCamera.TabIndex = 4;
            // 
            // lcgBase
            // 
            this.lcgBase.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgBase.GroupBordersVisible = false;
            this.lcgBase.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcCamera,
            this.lcPicture,
            this.lcbtncancelar,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.lcgDispositivo});
            this.lcgBase.Location = new System.Drawing.Point(0, 0);
            this.lcgBase.Name = "Root";
            this.lcgBase.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgBase.Size = new System.Drawing.Size(854, 446);
            this.lcgBase.TextVisible = false;
            // 
            // lcCamera
            // 
            this.lcCamera.Control = this.wbCamera;
            this.lcCamera.Location = new System.Drawing.Point(0, 0);
            this.lcCamera.Name = "lcCamera";
            this.lcCamera.Size = new System.Drawing.Size(429, 419);
            this.lcCamera.TextSize = new System.Drawing.Size(0, 0);
            this.lcCamera.TextVisible = false;
            // 
            // lcPicture
            // 
            this.lcPicture.Control = this.peFoto;
            this.lcPicture.Location = new System.Drawing.Point(429, 0);
            this.lcPicture.Name = "lcPicture";
            this.lcPicture.Size = new System.Drawing.Size(425, 346);
            this.lcPicture.TextSize = new System.Drawing.Size(0, 0);
            this.lcPicture.TextVisible = false;
            // 
            // lcbtncancelar
            // 
            this.lcbtncancelar.Control = this.btnCancelar;
            this.lcbtncancelar.Location = new System.Drawing.Point(0, 419);
            this.lcbtncancelar.Name = "lcbtncancelar";
            this.lcbtncancelar.Size = new System.Drawing.Size(99, 27);
            this.lcbtncancelar.TextSize = new System.Drawing.Size(0, 0);
            this.lcbtncancelar.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSalvar;
            this.layoutControlItem2.Location = new System.Drawing.Point(753, 419);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(101, 27);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(99, 419);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(654, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgDispositivo
            // 
            this.lcgDispositivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcbtnCapturar,
            this.lclkpDipositivos});
            this.lcgDispositivo.Location = new System.Drawing.Point(429, 346);
            this.lcgDispositivo.Name = "lcgDispositivo";
            this.lcgDispositivo.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 9, 9);
            this.lcgDispositivo.Size = new System.Drawing.Size(425, 73);
            this.lcgDispositivo.Text = "Dispositivo:";
            // 
            // lcbtnCapturar
            // 
            this.lcbtnCapturar.Control = this.btnCapturar;
            this.lcbtnCapturar.Location = new System.Drawing.Point(312, 0);
            this.lcbtnCapturar.MaxSize = new System.Drawing.Size(98, 27);
            this.lcbtnCapturar.MinSize = new System.Drawing.Size(98, 27);
            this.lcbtnCapturar.Name = "lcbtnCapturar";
            this.lcbtnCapturar.Size = new System.Drawing.Size(98, 27);
            this.lcbtnCapturar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcbtnCapturar.TextSize = new System.Drawing.Size(0, 0);
            this.lcbtnCapturar.TextVisible = false;
            // 
            // lclkpDipositivos
            // 
            this.lclkpDipositivos.Control = this.lkpDispositivo;
            this.lclkpDipositivos.Location = new System.Drawing.Point(0, 0);
            this.lclkpDipositivos.Name = "lclkpDipositivos";
            this.lclkpDipositivos.Size = new System.Drawing.Size(312, 27);
            this.lclkpDipositivos.Text = "Dispositivo:";
            this.lclkpDipositivos.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.lclkpDipositivos.TextSize = new System.Drawing.Size(0, 0);
            this.lclkpDipositivos.TextToControlDistance = 0;
            this.lclkpDipositivos.TextVisible = false;
            // 
            // WebCamControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcBase);
            this.Name = "WebCamControl";
            this.Size = new System.Drawing.Size(854, 446);
            this.Load += new System.EventHandler(this.WebCamControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcBase)).EndInit();
            this.lcBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpDispositivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peFoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtncancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDispositivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcbtnCapturar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lclkpDipositivos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lcBase;
        private DevExpress.XtraLayout.LayoutControlGroup lcgBase;
        private DevExpress.XtraEditors.SimpleButton btnCapturar;
        private DevExpress.XtraEditors.LookUpEdit lkpDispositivo;
        private DevExpress.XtraEditors.PictureEdit peFoto;
        private WebEye.Controls.WinForms.WebCameraControl.WebCameraControl wbCamera;
        private DevExpress.XtraLayout.LayoutControlItem lcCamera;
        private DevExpress.XtraLayout.LayoutControlItem lcPicture;
        private DevExpress.XtraLayout.LayoutControlItem lclkpDipositivos;
        private DevExpress.XtraLayout.LayoutControlItem lcbtnCapturar;
        private DevExpress.XtraEditors.SimpleButton btnSalvar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControlItem lcbtncancelar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDispositivo;
    }
}
