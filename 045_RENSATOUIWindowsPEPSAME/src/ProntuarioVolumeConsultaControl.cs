/*
 * A grid control that lists one patient's record volumes, read-only, on top of
 * ConsultaBaseControl. Setup runs through a constructor or one of the Iniciar overloads: each
 * applies fixed screen settings, binds a ProntuarioVolumeConsultaControlViewModel to the grid and
 * the base class, and then passes the patient to AtualizarPaciente. That method stores the patient
 * in the view model, enables insert, edit, delete and log viewing only while a patient is set, and
 * reloads the grid. Limpar and AlterarPaciente reuse the same path, and opening a row for editing
 * builds a ProntuarioVolumeDetalheControl.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.UI.Windows.Core.Controls;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public class ProntuarioVolumeConsultaControl : ConsultaBaseControl
    {
        private ProntuarioVolumeConsultaControlViewModel _viewModel;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProntuarioVolume;
        private GridColumn gridColumnIdentificacao;
        private GridColumn gridColumnLocal;
        private GridColumn gridColumnResponsavel;
        private GridColumn gridColumnSituacao;

        public ProntuarioVolumeConsultaControl()
        {
            InitializeComponent();
        }

        public ProntuarioVolumeConsultaControl(ValreNia.Sistema.Sistema sistema, Paciente paciente)
            : base(sistema, new ProntuarioVolumeConsultaControlViewModel(sistema, paciente))
        {
            InitializeComponent();
            // The view model is read back from the base class because it was only built inline in
            // the base constructor call; the `as` cast yields null if the base holds another type.
            _viewModel = base.ObterViewModel() as ProntuarioVolumeConsultaControlViewModel;
            ConfigurarComponentesDeTela();
            // This has to follow ConfigurarComponentesDeTela, which turns every permission off;
            // AtualizarPaciente then turns them back on only when the patient is non-null.
            AtualizarPaciente(paciente);
        }

        #region Métodos Publicos

        /// <summary>
        /// Recebe o objeto sistema como parametro e inicializa o componente
        /// </summary>
        /// <param name="sistema">Objeto sistema da aplicação</param>
        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            ConfigurarComponentesDeTela();
            // The view model starts with no patient, so insert, edit, delete and logs stay
            // disabled and no data loads until AlterarPaciente is called.
            _viewModel = new ProntuarioVolumeConsultaControlViewModel(sistema, null);
            base.Iniciar(sistema, _viewModel, gridViewProntuarioVolume);
        }

        public void Iniciar(ValreNia.Sistema.Sistema sistema, Paciente paciente)
        {
            ConfigurarComponentesDeTela();
            _viewModel = new ProntuarioVolumeConsultaControlViewModel(sistema, paciente);
            base.Iniciar(sistema, _viewModel, gridViewProntuarioVolume);
            // This runs after base.Iniciar because it reads _viewModel and reloads data through
            // the base class.
            AtualizarPaciente(paciente);
        }

        public void AlterarPaciente(Paciente paciente)
        {
            AtualizarPaciente(paciente);
        }

        public void Limpar()
        {
            AtualizarPaciente(null);
        }
        #endregion

        //Métodos Privados
        #region Métodos Privados

        private void ConfigurarComponentesDeTela()
        {
            this.DefinirViewer(this.gridViewProntuarioVolume);
            this.PermiteRestaurar = false;
            this.ExibirToggleAtivosInativos(true);
            this.PermiteInserir = false;
            this.PermiteEditar = false;
            this.PermiteExcluir = false;
            this.PermiteVisualizarLogs = false;
        }

        /// <summary>
        /// With a null patient every permission below becomes false and the reload produces an
        /// empty list.
        /// </summary>
        private void AtualizarPaciente(Paciente paciente)
        {
            _viewModel.AlterarPaciente(paciente);
            this.PermiteInserir = _viewModel.ObterPermissaoDeEdicao();
            this.PermiteEditar = _viewModel.ObterPermissaoDeEdicao();
            this.PermiteExcluir = _viewModel.ObterPermissaoDeEdicao();
            this.PermiteVisualizarLogs = _viewModel.ObterPermissaoDeEdicao();
            this.AtualizarDados();
        }

        #endregion

        //Override das classes herdadas
        #region Override
        /// <summary>
        /// Retorna um componente que representa um formulário
        /// </summary>
        /// <param name="viewModel">View Model utilizada</param>
        /// <returns>Componente que representa um formulário</returns>
        protected override DetalheBaseControl ObterComponenteDetalhe(Core.Controls.ViewModels.IViewModelDetalhe viewModel)
        {
            return new ProntuarioVolumeDetalheControl(base._Sistema, viewModel);
        }

        /// <summary>
        /// Libera os recursos usados pelo control
        /// </summary>
        /// <param name="disposing">booleano informando caso o managed resources deve ser disposed</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The dotted FieldName values bind nested properties. VisibleIndex sets the column order
        /// as Identificação, Situação, Local Padrão, Responsável, which differs from the order in
        /// which the columns are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewProntuarioVolume = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProntuarioVolume)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(3, 52);
            this.gridControl1.MainView = this.gridViewProntuarioVolume;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(643, 296);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProntuarioVolume});
            // 
            // gridViewProntuarioVolume
            // 
            this.gridViewProntuarioVolume.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdentificacao,
            this.gridColumnLocal,
            this.gridColumnResponsavel,
            this.gridColumnSituacao});
            this.gridViewProntuarioVolume.GridControl = this.gridControl1;
            this.gridViewProntuarioVolume.Name = "gridViewProntuarioVolume";
            this.gridViewProntuarioVolume.OptionsBehavior.Editable = false;
            this.gridViewProntuarioVolume.OptionsView.ShowGroupPanel = false;
            this.gridViewProntuarioVolume.OptionsView.ShowIndicator = false;
            // 
            // gridColumnIdentificacao
            // 
            this.gridColumnIdentificacao.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnIdentificacao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIdentificacao.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnIdentificacao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnIdentificacao.Caption = "Identificação";
            this.gridColumnIdentificacao.FieldName = "Identificacao";
            this.gridColumnIdentificacao.Name = "gridColumnIdentificacao";
            this.gridColumnIdentificacao.Visible = true;
            this.gridColumnIdentificacao.VisibleIndex = 0;
            this.gridColumnIdentificacao.Width = 160;
            // 
            // gridColumnLocal
            // 
            this.gridColumnLocal.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLocal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLocal.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLocal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnLocal.Caption = "Local Padrão";
            this.gridColumnLocal.FieldName = "LocalPadrao.Nome";
            this.gridColumnLocal.Name = "gridColumnLocal";
            this.gridColumnLocal.Visible = true;
            this.gridColumnLocal.VisibleIndex = 2;
            this.gridColumnLocal.Width = 160;
            // 
            // gridColumnResponsavel
            // 
            this.gridColumnResponsavel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnResponsavel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnResponsavel.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnResponsavel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnResponsavel.Caption = "Responsável";
            this.gridColumnResponsavel.FieldName = "UsuarioResponsavel.Nome";
            this.gridColumnResponsavel.Name = "gridColumnResponsavel";
            this.gridColumnResponsavel.Visible = true;
            this.gridColumnResponsavel.VisibleIndex = 3;
            this.gridColumnResponsavel.Width = 162;
            // 
            // gridColumnSituacao
            // 
            this.gridColumnSituacao.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnSituacao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSituacao.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSituacao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnSituacao.Caption = "Situação";
            this.gridColumnSituacao.FieldName = "Situacao";
            this.gridColumnSituacao.Name = "gridColumnSituacao";
            this.gridColumnSituacao.Visible = true;
            this.gridColumnSituacao.VisibleIndex = 1;
            this.gridColumnSituacao.Width = 159;
            // 
            // ProntuarioVolumeConsultaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "ProntuarioVolumeConsultaControl";
            this.PermiteEditar = false;
            this.PermiteExcluir = false;
            this.PermiteInserir = false;
            this.Size = new System.Drawing.Size(649, 351);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProntuarioVolume)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
