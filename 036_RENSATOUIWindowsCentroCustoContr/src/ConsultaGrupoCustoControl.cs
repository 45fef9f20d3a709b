/*
 * Shows cost groups (GrupoCusto) in a read-only DevExpress grid with four columns. The constructor
 * builds the layout first, then passes the system, a new ConsultaGrupoCustoViewModel and the grid
 * view to the base class's Iniciar. It then turns on the active/inactive toggle and loads the
 * rows. The base class calls ObterComponenteDetalhe when it needs a detail editor.
 */
using DevExpress.Data;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraGrid.Columns;
using RENSATO.UI.Windows.Core.Controls;
using ValreNia.Sistema;
using System.ComponentModel;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.Entities.Gemed.Base.Entities;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Enums;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;

namespace RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto
{
    public class ConsultaGrupoCustoControl : ConsultaBaseControl
    {
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView grupoCustoGridView;
        private GridColumn DescricaoColumn;
        private GridColumn ClassificacaoColumn;
        private GridColumn DREColumn;
        private GridColumn StatusColumn;
        private BehaviorManager behaviorManager1;

        public ConsultaGrupoCustoControl(Sistema sistema) 
            : base()
        {
            this.InitializeComponent();
            this.PermiteRestaurar = true;
            // Iniciar receives the grid view built by InitializeComponent, so InitializeComponent
            // must run first.
            this.Iniciar(sistema, new ConsultaGrupoCustoViewModel(sistema), this.grupoCustoGridView);
            this.ExibirToggleAtivosInativos(true);
            // Data is loaded only after the toggle is shown, as the last step of construction.
            this.AtualizarDados();
        }

        protected override DetalheBaseControl ObterComponenteDetalhe(IViewModelDetalhe viewModel)
        {
            // Each detail request builds a new DetalheGrupoCustoControl for the view model passed
            // in.
            return new DetalheGrupoCustoControl(_Sistema, viewModel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.grupoCustoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DescricaoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClassificacaoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DREColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager();
            ((ISupportInitialize)this.errProvider).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            ((ISupportInitialize)this.grupoCustoGridView).BeginInit();
            ((ISupportInitialize)this.behaviorManager1).BeginInit();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 47);
            this.gridControl1.MainView = this.grupoCustoGridView;
            this.gridControl1.MinimumSize = new System.Drawing.Size(599, 365);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(599, 365);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
                this.grupoCustoGridView
            });
            this.grupoCustoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[4]
            {
                this.DescricaoColumn,
                this.ClassificacaoColumn,
                this.DREColumn,
                this.StatusColumn
            });
            this.grupoCustoGridView.GridControl = this.gridControl1;
            this.grupoCustoGridView.Name = "grupoCustoGridView";
            this.grupoCustoGridView.OptionsBehavior.Editable = false;
            this.grupoCustoGridView.OptionsView.ShowGroupPanel = false;
            this.grupoCustoGridView.OptionsView.ShowIndicator = false;
            this.DescricaoColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.DescricaoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DescricaoColumn.Caption = "Grupo de Custo";
            this.DescricaoColumn.FieldName = "Descricao";
            this.DescricaoColumn.Name = "DescricaoColumn";
            this.DescricaoColumn.Visible = true;
            this.DescricaoColumn.VisibleIndex = 0;
            this.ClassificacaoColumn.AppearanceCell.Options.UseTextOptions = true;
            this.ClassificacaoColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ClassificacaoColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.ClassificacaoColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ClassificacaoColumn.Caption = "Classificação";
            this.ClassificacaoColumn.FieldName = "GrupoCustoPai.Descricao";
            this.ClassificacaoColumn.Name = "ClassificacaoColumn";
            this.ClassificacaoColumn.Visible = true;
            this.ClassificacaoColumn.VisibleIndex = 1;
            this.DREColumn.AppearanceCell.Options.UseTextOptions = true;
            this.DREColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DREColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.DREColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DREColumn.Caption = "DRE";
            this.DREColumn.FieldName = "MostraDRE";
            this.DREColumn.Name = "DREColumn";
            this.DREColumn.Visible = true;
            this.DREColumn.VisibleIndex = 2;
            this.StatusColumn.AppearanceCell.Options.UseTextOptions = true;
            this.StatusColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StatusColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.StatusColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StatusColumn.Caption = "Status";
            this.StatusColumn.FieldName = "Status";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.Visible = true;
            this.StatusColumn.VisibleIndex = 3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.MinimumSize = new System.Drawing.Size(599, 412);
            this.Name = "ConsultaGrupoCustoControl";
            this.PermiteVisualizarLogs = true;
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((ISupportInitialize)this.errProvider).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            ((ISupportInitialize)this.grupoCustoGridView).EndInit();
            ((ISupportInitialize)this.behaviorManager1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
