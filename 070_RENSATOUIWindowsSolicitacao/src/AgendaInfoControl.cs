/*
 * Shows one prescription's patient and schedule details as HTML-styled caption text on the single
 * glyph button of a ButtonEdit, with the patient's photo as that button's image. Callers pass the
 * system object to InicializeControl before calling Start, because GetImage sends that object with
 * the photo request. Start builds the caption first and then loads the image. Clear restores an
 * empty caption and the placeholder picture. TipoTexto decides whether the patient or the schedule
 * section comes first, and the two font-size properties feed the size tags.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Utils.WebHelper.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Solicitacao
{
    public class AgendaInfoControl : RENSATO.UI.Windows.Core.Forms.UserControlBase
    {
        #region private fields

        /// <summary>
        /// Holds the value given to InicializeControl; it is read only by GetImage and stays null
        /// until that call.
        /// </summary>
        private ValreNia.Sistema.Sistema _sistema;

        private IContainer components = null;
        private LayoutControl layoutControl1;
        private ButtonEdit beInfo;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutInfo;

        #endregion private fields

        #region public properties

        /// <summary>
        /// No initializer backs this attribute, so at runtime the property starts at the enum's
        /// zero value; the attribute affects only designer serialization.
        /// </summary>
        [DefaultValue(typeof(TipoTexto), "PacientePrescricao")]
        public TipoTexto TipoTexto { get; set; }

        /// <summary>
        /// Used as the size of the section titles in CreateInfo.
        /// </summary>
        [DefaultValue(typeof(Int32), "12")]
        public Int32 TitleFontSize { get; set; } = 12;

        /// <summary>
        /// Used as the size of the body text; the schedule-first layout adds 2 to it for the date
        /// line and the patient name, so 10 becomes 12.
        /// </summary>
        [DefaultValue(typeof(Int32), "10")]
        public Int32 TextFontSize { get; set; } = 10;

        #endregion public properties

        #region Init

        public AgendaInfoControl()
        {
            // Replaces the designer's resource image with the placeholder picture, scaled to
            // 120x120.
            InitializeComponent();

            // Imagem Paciente
            beInfo.Properties.Buttons[0].Image = new Bitmap(RENSATO.UI.Windows.Core.Utils.ImageUtil.Paciente(), new Size(120, 120));
        }

        /// <summary>
        /// Must run before Start so the photo request has the system object.
        /// </summary>
        public void InicializeControl(ValreNia.Sistema.Sistema sistema)
        {
            _sistema = sistema;
        }
        /// <summary>
        /// A null prescription leaves the current caption and image untouched.
        /// </summary>
        public void Start(Prescricao prescricao)
        {
            if (prescricao == null)
                return;

            // Information
            this.CreateInfo(prescricao);

            // Image
            this.GetImage(prescricao.Paciente);
        }

        /// <summary>
        /// Returns the button to the same caption and image it has after construction.
        /// </summary>
        public void Clear()
        {
            beInfo.Properties.Buttons[0].Caption = String.Empty;
            beInfo.Properties.Buttons[0].Image = new Bitmap(RENSATO.UI.Windows.Core.Utils.ImageUtil.Paciente(), new Size(120, 120));
        }

        private void GetImage(Paciente paciente)
        {
            // Sets the placeholder first, so a previous patient's photo never remains when the new
            // patient has no photo or the request throws.
            beInfo.Properties.Buttons[0].Image = new Bitmap(RENSATO.UI.Windows.Core.Utils.ImageUtil.Paciente(), new Size(120, 120));

            try
            {
                // The null-conditional chain gives null when the response or its photo wrapper is
                // absent, and the placeholder then stays.
                Byte[] foto = APIHelper<Paciente>.Get<Paciente>(_sistema, "FotoPaciente", paciente.IdPaciente)?.Foto?.Foto;
                if (foto != null && foto.Length > 0)
                {
                    // Decodes the bytes into a bitmap, then copies it at 120x120 to match the
                    // placeholder size.
                    beInfo.Properties.Buttons[0].Image = new Bitmap(new Bitmap(new MemoryStream(foto)), new Size(120, 120));
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds DevExpress HTML markup (b, size, br) that the button can render because
        /// AllowHtmlDraw is enabled. The first branch puts patient data first; the other puts
        /// schedule and pharmacy state first.
        /// </summary>
        private void CreateInfo(Prescricao prescricao)
        {
            StringBuilder builder = new StringBuilder();

            // Paciente
            if (TipoTexto == TipoTexto.PacientePrescricao)
            {
                builder.Append(String.Format("<b><size={0}>Dados do Paciente</size><br>", TitleFontSize));
                builder.Append(String.Format("<b><size={0}> Paciente:</b><br>  {1}<br>", TextFontSize, prescricao.Paciente.NomeSocialFormatado));
                builder.Append(String.Format("<b> Registro:</b><br>  {0}<br>", prescricao.Paciente.Id));
                builder.Append(String.Format("<b> Mãe:</b><br>  {0}<br>", prescricao.Paciente.NomeMae));
                builder.Append(String.Format("<b> Nascimento:</b><br>  {0}<br>", prescricao.Paciente.NascimentoComIdade));
                builder.Append(String.Format("<b> Sexo:</b><br>  {0}</size><br>", EnumUtils<Sexo>.GetDescription(prescricao.Paciente.SexoPaciente)));
                builder.Append(String.Format("<b> Responsável:</b><br>  {0}<br>", prescricao.Paciente.Responsavel));

                
                // Agenda
                builder.Append(String.Format("<b><size={0}><br>Dados da Agenda</size><br>", TitleFontSize));
                builder.Append(String.Format("<b><size={0}> Prescrição:</b><br>  {1}<br>", TextFontSize, prescricao.Identificacao));                
                builder.Append(String.Format("<b> Situação:</b><br>  {0}<br>", prescricao.SituacaoDetalhe));
                // The arrival time is shown as HH:mm, for example 14:05, only when Agenda exists
                // and DtHrChegada has a value; otherwise the field is empty.
                builder.Append(String.Format("<b> Horário de Chegada:</b><br>  {0}<br>", prescricao.Agenda?.DtHrChegada.HasValue ==  true ? String.Format("{0:HH:mm}", prescricao.Agenda.DtHrChegada) : String.Empty));                               
                builder.Append(String.Format("<b> Convênio:</b><br>  {0}</size><br>",prescricao.Agenda?.Convenio.Fantasia));                
            }
            else // PrescricaoSolicitante
            {
                // Agenda
                builder.Append(String.Format("<b><size={0}><br>Dados da Agenda</size><br>", TitleFontSize));
                // Shows the date as dd/MM/yyyy, then the start hour and end hour as given, joined
                // by " - ".
                builder.Append(String.Format("<b><size={0}> Data e Hora:</b><br>  {1:dd/MM/yyyy} {2} - {3}<br>", TextFontSize + 2, prescricao.Agenda.Data, prescricao.Agenda.HoraInicio, prescricao.Agenda.HoraFim));
                builder.Append(String.Format("<b> Prescrição:</b><br>  {0}<br></size>", prescricao.Identificacao));                
                builder.Append(String.Format("<b><size={0}> Situação:</b><br>  {1}<br>", TextFontSize, prescricao.SituacaoDetalhe));
                builder.Append(String.Format("<b> Horário de Chegada:</b><br>  {0}<br>", prescricao.Agenda?.DtHrChegada.HasValue == true ? String.Format("{0:HH:mm}", prescricao.Agenda.DtHrChegada) : String.Empty));
                
                // The pharmacy block appears when a pharmacist has signed or when production is
                // cancelled or suspended.
                if (prescricao.ProfissionalFarmaciaAssinou != null || (prescricao.Agenda?.StProducao == AgendaStProducao.Cancelado || prescricao.Agenda?.StProducao == AgendaStProducao.Suspenso))
                {
                    builder.Append(String.Format("<b> Farmácia:</b><br>"));
                    // Assinatura 
                    if (prescricao.ProfissionalFarmaciaAssinou != null)
                        builder.Append(String.Format("  Assinado por: {0}<br>  Data: {1:dd/MM/yyyy HH:mm}<br><br>", prescricao.ProfissionalFarmaciaAssinou.Nome, prescricao.DataAssinaturaFarmacia));

                    // Estado
                    if (!(prescricao.Agenda?.StProducao == AgendaStProducao.Cancelado || prescricao.Agenda?.StProducao == AgendaStProducao.Suspenso))
                    {                        
                        // When production is cancelled or suspended, only the heading and any
                        // signature are shown. Otherwise Finalizado adds the produced line,
                        // Liberado adds the released line, and other states add nothing.
                        if (prescricao.Agenda.StProducao == AgendaStProducao.Finalizado)                        
                            builder.Append("  <b>Prescrição Produzida</b><br><br>");
                        else if (prescricao.Agenda.StProducao == AgendaStProducao.Liberado)
                            builder.Append("  <b>Prescrição Liberada para Produção</b><br><br>");
                    }
                }


                builder.Append(String.Format("<b> Convênio:</b><br>  {0}</size><br>", prescricao.Agenda?.Convenio.Fantasia));

                // Paciente
                builder.Append(String.Format("<b><br><size={0}>Dados do Paciente</size><br>", TitleFontSize));
                builder.Append(String.Format("<b><size={0}> Paciente:</b><br>  {1}<br></size>", TextFontSize + 2, prescricao.Paciente.NomeSocialFormatado));
                builder.Append(String.Format("<b><size={0}> Registro:</b><br>  {1}<br>", TextFontSize, prescricao.Paciente.Id));
                builder.Append(String.Format("<b> Mãe:</b><br>  {0}<br>", prescricao.Paciente.NomeMae));
                builder.Append(String.Format("<b> Nascimento:</b><br>  {0}<br>", prescricao.Paciente.NascimentoComIdade));
                builder.Append(String.Format("<b> Sexo:</b><br>  {0}</size><br>", EnumUtils<Sexo>.GetDescription(prescricao.Paciente.SexoPaciente)));
                builder.Append(String.Format("<b> Responsável:</b><br>  {0}<br>", prescricao.Paciente.Responsavel));
            }

            // Replaces the whole caption on each call, so repeated Start calls do not add text to
            // the old caption.
            beInfo.Properties.Buttons[0].Caption = builder.ToString();
        }

        #endregion Init

        #region Dispose

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: the single button is left-aligned and does not wrap, and its text editor
        /// is disabled so the control only displays. Layout items size the editor to fill the
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgendaInfoControl));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.layoutControl1 = new LayoutControl();
            this.beInfo = new ButtonEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutInfo = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.beInfo.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.beInfo);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(820, 228, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(210, 450);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // beInfo
            // 
            this.beInfo.Location = new Point(2, 2);
            this.beInfo.Name = "beInfo";
            this.beInfo.Properties.AllowGlyphSkinning = DefaultBoolean.False;
            this.beInfo.Properties.AllowHtmlDraw = DefaultBoolean.True;
            this.beInfo.Properties.Appearance.Options.UseTextOptions = true;
            this.beInfo.Properties.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.beInfo.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = ((Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions2.Location = ImageLocation.MiddleCenter;
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.HAlignment = HorzAlignment.Near;
            serializableAppearanceObject1.TextOptions.WordWrap = WordWrap.NoWrap;
            serializableAppearanceObject2.Options.UseTextOptions = true;
            serializableAppearanceObject2.TextOptions.HAlignment = HorzAlignment.Near;
            serializableAppearanceObject2.TextOptions.WordWrap = WordWrap.NoWrap;
            serializableAppearanceObject3.Options.UseTextOptions = true;
            serializableAppearanceObject3.TextOptions.HAlignment = HorzAlignment.Near;
            serializableAppearanceObject3.TextOptions.WordWrap = WordWrap.NoWrap;
            serializableAppearanceObject4.Options.UseTextOptions = true;
            serializableAppearanceObject4.TextOptions.HAlignment = HorzAlignment.Near;
            serializableAppearanceObject4.TextOptions.WordWrap = WordWrap.NoWrap;
            this.beInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default)});
            this.beInfo.Properties.ContextImageOptions.AllowGlyphSkinning = DefaultBoolean.False;
            this.beInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.beInfo.Size = new Size(206, 446);
            this.beInfo.StyleController = this.layoutControl1;
            this.beInfo.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutInfo});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(210, 450);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutInfo
            // 
            this.layoutInfo.Control = this.beInfo;
            this.layoutInfo.Location = new Point(0, 0);
            this.layoutInfo.Name = "layoutInfo";
            this.layoutInfo.Size = new Size(210, 450);
            this.layoutInfo.TextSize = new Size(0, 0);
            this.layoutInfo.TextVisible = false;
            // 
            // AgendaInfoControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AgendaInfoControl";
            this.Size = new Size(210, 450);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.beInfo.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
