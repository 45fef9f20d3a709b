using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using ValreNia;
using ValreNia.Sistema;

namespace wcGmoPivotConsultas
{
	/// <summary>
	/// Classe de controle do frmPivot
	/// </summary>
	public partial class frmPivot : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Objeto da classe com métodos básicos de sistema
		/// </summary>
		ValreNia.Sistema.Sistema _sistema;
		//=========================================0
		//Utilizado para poder trilhar em qual clinica está logado para montar a lista de médicos corretamente
		private int _idChClinica;
		private Parametros _parametros;
		//========================================0
		/// <summary>
		/// Declaração de tipos de Visões do PivotGird
		/// </summary>
		public enum visoesPivotTable { ProducaoExames = 1, FaturamentoConsultas = 2, FaturamentoQuimio = 3, EstatisticaGeral = 4, ConsultoriosOnco = 5, ConsultoriosOnco2 = 6, CardioProducao = 7 }

		/// <summary>
		/// Classe interna para montar combo de Visões no XtraForm
		/// </summary>
		internal class cboVisaoItem
		{
			/// <summary>
			/// This is a combo item: the enum value picks the query, and ToString supplies the text
			/// the combo shows.
			/// </summary>
			private visoesPivotTable _valor;
			private string _texto;
			/// <summary>
			/// Armazena a visão dentro do tipo enum visoesPivotTable
			/// </summary>
			public visoesPivotTable Valor
			{
				get { return _valor; }
				set { _valor = value; }
			}

			/// <summary>
			/// Construtor da Classe para populando os campos texto e valor da classe
			/// </summary>
			/// <param name="texto">Texto da visão</param>
			/// <param name="valor">Valor da visão</param>
			public cboVisaoItem(string texto, visoesPivotTable valor)
			{
				_texto = texto;
				_valor = valor;
			}

			/// <summary>
			/// Retorna o texto quando o objeto for requisitado
			/// </summary>
			/// <returns>String</returns>
			public override string ToString()
			{
				return (_texto);
			}
		}

		/// <summary>
		/// Classe interna genérica para itens de combo com texto, valor e objeto associado
		/// </summary>
		internal class ComboBoxGenericItem
		{
			/// <summary>
			/// This is a combo item that carries a text, a string value and an arbitrary object.
			/// ToString supplies the displayed text.
			/// </summary>
			private string _valor;
			private string _texto;
			private object _objeto;

			/// <summary>
			/// Valor do item
			/// </summary>
			public string Valor
			{
				get { return _valor; }
				set { _valor = value; }
			}

			/// <summary>
			/// Objeto associado ao item
			/// </summary>
			public object Objeto
			{
				get { return _objeto; }
				set { _objeto = value; }
			}

			/// <summary>
			/// Construtor da Classe populando os campos texto, valor e objeto
			/// </summary>
			/// <param name="texto">Texto do item</param>
			/// <param name="valor">Valor do item</param>
			/// <param name="objeto">Objeto associado</param>
			public ComboBoxGenericItem(string texto, string valor, object objeto)
			{
				_texto = texto;
				_valor = valor;
				_objeto = objeto;
			}

			/// <summary>
			/// Retorna o texto quando o objeto for requisitado
			/// </summary>
			/// <returns>String</returns>
			public override string ToString()
			{
				return (_texto);
			}
		}

		/// <summary>
		/// Método construtor do XtraForm frmPivot
		/// </summary>
		public frmPivot()
		{
			InitializeComponent();			
		}


		/// <summary>
		/// Método para montar os registros da ConboBox de visões
		/// </summary>
		private void InicializaComboBoxes()
		{
			// The comparison ignores case. Each system only sees its own views. For any other
			// system the combo stays empty and ValidarFiltros blocks the query.
			if (_sistema.Sistema.Sistema.ToUpper() == "CymeRia".ToUpper())
			{
				cboVisao.Properties.Items.Add(new cboVisaoItem("Faturamento: Consultas", visoesPivotTable.FaturamentoConsultas));
				cboVisao.Properties.Items.Add(new cboVisaoItem("Faturamento: Quimios", visoesPivotTable.FaturamentoQuimio));
			}

			if (_sistema.Sistema.Sistema.ToUpper() == "GemedCardio".ToUpper())
			{
				//mostra visao especial Cardio-onco caso a integração esteja configurada por clinica no cofiguração do sistema
				if (_sistema.Parametros.pContainsItem("Parametros", "IntegraOncologia") && _sistema.Parametros.pGetItem("Parametros", "IntegraOncologia").Valor.ToString() == "S")
				{
					cboVisao.Properties.Items.Add(new cboVisaoItem("Consultórios x Oncologia", visoesPivotTable.ConsultoriosOnco));
					cboVisao.Properties.Items.Add(new cboVisaoItem("Consultórios x Oncologia 2", visoesPivotTable.ConsultoriosOnco2));
				}

				// Produção is offered to every GemedCardio install, whether or not the integration
				// parameter is set.
				cboVisao.Properties.Items.Add(new cboVisaoItem("Produção", visoesPivotTable.CardioProducao));
			}
		}

		/// <summary>
		/// Evento Click do botão Consultar
		/// </summary>
		/// <param name="sender">Objeto que originou evento Click</param>
		/// <param name="e">Evento que originou o evento Click</param>
		private void cmdConsultar_Click(object sender, EventArgs e)
		{
			//Chama o método que faz a pesquisa dos registros e preenche o PivotGrid.
			CarregarPivotTable();
		}

		/// <summary>
		/// Método para consultar os dados e preencher o PivotGrid com os registros consultados no WebService
		/// </summary>
		private void CarregarPivotTable()
		{
			// Validation runs before the wait cursor is set, so an early return leaves the cursor
			// unchanged.
			if (!ValidarFiltros()) return; //Se não passar na validação, abandona o método

			//Altera o cursor para ampulheta.
			this.Cursor = Cursors.WaitCursor;

			//Instancia o gerado para acessar o método GetProducaoExames
			PivotConsulta.PivotConsulta wsPivot = (PivotConsulta.PivotConsulta)_sistema.CriarWebService(typeof(PivotConsulta.PivotConsulta));

			// EditValue holds the cboVisaoItem instance that was added to the combo, so this cast
			// holds only while every item in cboVisao is a cboVisaoItem. ValidarFiltros has
			// already rejected a null value.
			cboVisaoItem cboVisaoSelected = (cboVisaoItem)cboVisao.EditValue;

			//Carregando o título do GroupControl que contém o controle PivotTable
			grpConsultas.Text = cboVisaoSelected.ToString();

			//Table que será usada no data binding do PivotTable
			DataTable dtPivot = null;

			// The first three views reuse the fields defined in the designer. The Onco, Onco2 and
			// CardioProducao views replace the whole field list after binding.
			switch (cboVisaoSelected.Valor)
			{
				case visoesPivotTable.ProducaoExames:
					//Efetua a consulta no serviço e obtém o objeto DataTable.
					dtPivot = wsPivot.GetProducaoExames(_sistema.SessaoInfoGerar(), this.dateDataIni.DateTime, this.dateDataFim.DateTime);

					//Carrega os dados da tabela no PivotGrid.
					pivotGeral.DataSource = dtPivot;

					//Essa visão já está configurada no designer
					break;
				case visoesPivotTable.FaturamentoConsultas:
					//Efetua a consulta no serviço e obtém o objeto DataTable.
					dtPivot = wsPivot.GetAgendaConsulta(_sistema.SessaoInfoGerar(), this.dateDataIni.DateTime, this.dateDataFim.DateTime, _idChClinica);

					//Carrega os dados da tabela no PivotGrid.
					pivotGeral.DataSource = dtPivot;

					//Essa visão já está configurada no designer
					break;
				case visoesPivotTable.FaturamentoQuimio:
					//Efetua a consulta no serviço e obtém o objeto DataTable.
					dtPivot = wsPivot.GetAgendaQuimio(_sistema.SessaoInfoGerar(), this.dateDataIni.DateTime, this.dateDataFim.DateTime, _idChClinica);

					//Carrega os dados da tabela no PivotGrid.
					pivotGeral.DataSource = dtPivot;

					//Essa visão já está configurada no designer
					break;
				case visoesPivotTable.ConsultoriosOnco:
					dtPivot = wsPivot.GetConsultoriosOnco(_sistema.SessaoInfoGerar(), this.dateDataIni.DateTime, this.dateDataFim.DateTime);
					pivotGeral.DataSource = dtPivot;

					//Ajusta campos dinamicamente por programação, porque campos fixos não serão usados aqui
					pivotGeralAjustaCampos_ConsultoriosOnco(); //Método interno dessa classe
					break;

				case visoesPivotTable.ConsultoriosOnco2:
					dtPivot = wsPivot.GetConsultoriosOnco2(_sistema.SessaoInfoGerar(), this.dateDataIni.DateTime, this.dateDataFim.DateTime);
					pivotGeral.DataSource = dtPivot;

					//Ajusta campos dinamicamente por programação, porque campos fixos não serão usados aqui
					pivotGeralAjustaCampos_ConsultoriosOnco2(); //Método interno dessa classe
					break;

				case visoesPivotTable.CardioProducao:

					// Usar dataSet aqui é mais fácil para atualizaar quando adicionar ou retirar campo na consulta
					var pivotDs = ((wsCardioPivotConsulta.PivotConsulta)_sistema.CriarWebService(typeof(wsCardioPivotConsulta.PivotConsulta)))
						.Producao(_sistema.SessaoInfoGerar(), this.dateDataIni.DateTime, this.dateDataFim.DateTime);

					// Only the first table of the returned DataSet is bound. Its column names must
					// match the FieldName values set in pivotGeralAjustaCampos_CardioProducao.
					pivotGeral.DataSource = pivotDs.Tables[0];

					//Ajusta campos dinamicamente por programação, porque campos fixos não serão usados aqui
					pivotGeralAjustaCampos_CardioProducao(); //Método interno dessa classe
					break;

				default:
					// Any enum value without a case ends up here. That includes values that
					// InicializaComboBoxes never offers, such as EstatisticaGeral.
					throw new Exception("Visão desconhecida: " + cboVisaoSelected.Valor);
			}

			//Volta o cursor para o estado normal
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// This builds the field list for the CardioProducao view. Quantidade is the only field in
		/// the data area and Profissional the only one on rows. All other fields start in the
		/// filter area, where the user can drag them into the grid.
		/// </summary>
		private void pivotGeralAjustaCampos_CardioProducao()
		{
			//Removendo campos preenchidos porQ estou criando colunas pelo programa e não pelo designer
			pivotGeral.Fields.Clear();

			//Adicionando cada campo no PivotGridField e exibindo individualmente

			var cFantasiaProfissional = new PivotGridField("FantasiaProfissional", PivotArea.RowArea)
			{
				Caption = "Profissional",
			};

			var cClinica = new PivotGridField("Clinica", PivotArea.FilterArea)
			{
				Caption = "Clinica",
			};

			var cFantasiaConvenio = new PivotGridField("FantasiaConvenio", PivotArea.FilterArea)
			{
				Caption = "Convênio",
			};

			var cPlano = new PivotGridField("Plano", PivotArea.FilterArea)
			{
				Caption = "Plano",
			};

			// The same "Data" column is added twice, once grouped by year and once by month, to
			// form two column levels. The order in AddRange puts year outside month.
			var cAno = new PivotGridField("Data", PivotArea.ColumnArea)
			{
				Caption = "Ano",
				GroupInterval = PivotGroupInterval.DateYear,
			};

			var cMes = new PivotGridField("Data", PivotArea.ColumnArea)
			{
				Caption = "Mês",
				GroupInterval = PivotGroupInterval.DateMonth,
			};

			// This is a third field on the "Data" column with no grouping, so the user can filter
			// by exact date.
			var cData = new PivotGridField("Data", PivotArea.FilterArea)
			{
				Caption = "Data",
				CellFormat =
				{
					FormatType = FormatType.DateTime,
				},
			};

			var cNomePaciente = new PivotGridField("NomePaciente", PivotArea.FilterArea)
			{
				Caption = "Paciente",
			};

			var cNomeExame = new PivotGridField("DescExame", PivotArea.FilterArea)
			{
				Caption = "Exame",
			};

			var cDescricaoGrupoExame = new PivotGridField("DescricaoGrupoExame", PivotArea.FilterArea)
			{
				Caption = "Grupo Exame",
			};

			var cComissaoExame = new PivotGridField("Comissao", PivotArea.FilterArea)
			{
				Caption = "% Comissão",
				CellFormat =
				{
					FormatType = FormatType.Numeric,
				},
			};

			var cValorComissao = new PivotGridField("ValorComissao", PivotArea.FilterArea)
			{
				Caption = "$ Comissão",
				CellFormat =
				{
					FormatType = FormatType.Numeric,
				},
			};

			// Quantidade is the only measure summed in the cells. Valor and the commission fields
			// are only available by dragging them into the data area.
			var cQuantidade = new PivotGridField("Quantidade", PivotArea.DataArea)
			{
				Caption = "Quantidade",
				CellFormat =
				{
					FormatType = FormatType.Numeric,
				},
			};

			var cValor = new PivotGridField("Valor", PivotArea.FilterArea)
			{
				Caption = "Valor",
				CellFormat =
				{
					FormatType = FormatType.Numeric,
				},
			};

			//Colocando os campos criados ack no PivotGrid
			pivotGeral.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
					cFantasiaProfissional,
					cClinica,
					cFantasiaConvenio,
					cPlano,
					cAno,
					cMes,
					cData,
					cNomePaciente,
					cNomeExame,
					cDescricaoGrupoExame,
					cComissaoExame,
					cValorComissao,
					cQuantidade,
					cValor
				});

		}

		/// <summary>
		/// This builds the field list for the ConsultoriosOnco2 view: encounter count per doctor of
		/// the first consultation, split by year and month of that consultation.
		/// </summary>
		private void pivotGeralAjustaCampos_ConsultoriosOnco2()
		{
			//Removendo campos preenchidos porQ estou criando colunas pelo programa e não pelo designer
			pivotGeral.Fields.Clear();

			//Adicionando cada campo no PivotGridField e exibindo individualmente

			var cMesPrimeiraConsulta = new PivotGridField("DataPrimeiraConsulta", PivotArea.ColumnArea)
			{
				Caption = "Mês",
				GroupInterval = PivotGroupInterval.DateMonth,
			};

			var cAnoPrimeiraConsulta = new PivotGridField("DataPrimeiraConsulta", PivotArea.ColumnArea)
			{
				Caption = "Ano",
				GroupInterval = PivotGroupInterval.DateYear,
			};

			var cNomePaciente = new PivotGridField("Nome", PivotArea.FilterArea)
			{
				Caption = "Paciente",
			};

			var cProfissionalPrimeiraConsulta = new PivotGridField("ProfissionalPrimeiraConsulta", PivotArea.RowArea)
			{
				Caption = "Médico",
			};

			var quantidadeEncaminhamentoOncologia = new PivotGridField("QuantidadeEncaminhada", PivotArea.DataArea)
			{
				Caption = "Quantidade Encaminhamentos Oncologia",
				CellFormat = 
				{
					FormatType = FormatType.Numeric,
				},
			};

			//Colocando os campos criados ack no PivotGrid
			pivotGeral.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
					cAnoPrimeiraConsulta,
					cMesPrimeiraConsulta,
					cNomePaciente,
					cProfissionalPrimeiraConsulta,
					quantidadeEncaminhamentoOncologia,
				});

		}

		/// <summary>
		/// This builds the field list for the ConsultoriosOnco view: consultations per doctor by
		/// year and month of DataHoraInicio. The prescription date and quantity fields start in the
		/// filter area.
		/// </summary>
		private void pivotGeralAjustaCampos_ConsultoriosOnco()
		{
			//Removendo campos preenchidos porQ estou criando colunas pelo programa e não pelo designer
			pivotGeral.Fields.Clear();

			//Adicionando cada campo no PivotGridField e exibindo individualmente
			
			var cMesConsulta = new PivotGridField ("DataHoraInicio", PivotArea.ColumnArea)
			{
				Caption = "Mês Consulta",
				GroupInterval = PivotGroupInterval.DateMonth,
			};

			var cAnoConsulta = new PivotGridField ("DataHoraInicio", PivotArea.ColumnArea)
			{
				Caption = "Ano Consulta",
				GroupInterval = PivotGroupInterval.DateYear,
			};

			var cTempoMinConsulta = new PivotGridField ("TempoMinConsulta", PivotArea.FilterArea)
			{
				Caption = "Tempo Consulta (min)",
				CellFormat =
				{
					FormatType = FormatType.Numeric,
				},
			};

			var cNomePaciente = new PivotGridField ("Nome", PivotArea.FilterArea)
			{
				Caption = "Paciente",
			};

			var cConsulta = new PivotGridField ("Consulta", PivotArea.FilterArea)
			{
				Caption = "Consulta",
			};

			var cPrimeiraConsulta = new PivotGridField ("PrimeiraConsulta", PivotArea.FilterArea)
			{
				Caption = "1ª Consulta",
			};

			var cProfissionalConsulta = new PivotGridField ("ProfissionalConsulta", PivotArea.RowArea)
			{
				Caption = "Médico Consulta",
			};

			var cMedicoEncaminhadorConsulta = new PivotGridField ("MedicoEncaminhadorConsulta", PivotArea.FilterArea)
			{
				Caption = "Médico Encaminhador Consulta",
			};

			// This pair splits DataPrescricaoAposPrimeiraConsulta into month and year. They stay
			// in the filter area until the user moves them.
			var cMesPrescricao =  new PivotGridField("DataPrescricaoAposPrimeiraConsulta", PivotArea.FilterArea)
			{
				Caption = "Mês Prescrição",
				GroupInterval = PivotGroupInterval.DateMonth,
			};

			var cAnoPrescricao = new PivotGridField("DataPrescricaoAposPrimeiraConsulta", PivotArea.FilterArea)
			{
				Caption = "Ano Prescrição",
				GroupInterval = PivotGroupInterval.DateYear,
			};

			var cQuantidadeAgenda = new PivotGridField("QuantidadeAgenda", PivotArea.DataArea)
			{
				Caption = "Quantidade Consultas",
				CellFormat = 
				{
					FormatType = FormatType.Numeric,
				},
			};
			
			var cQuantidadePrescricaoAposPrimeiraConsulta = new PivotGridField("QuantidadePrescricaoAposPrimeiraConsulta", PivotArea.FilterArea)
			{
				Caption = "Quantidade Prescrição Encaminhada",
				CellFormat = 
				{
					FormatType = FormatType.Numeric,
				},
			};

			var cEspecialidadeProfissionalConsulta = new PivotGridField("EspecialidadeProfissionalConsulta", PivotArea.FilterArea)
			{
				Caption = "Especialidade Médico Consulta",
			};

			//Colocando os campos criados ack no PivotGrid
			pivotGeral.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
					cAnoConsulta,
					cMesConsulta,
					cTempoMinConsulta,
					cNomePaciente,
					cConsulta,
					cPrimeiraConsulta,
					cProfissionalConsulta,
					cMedicoEncaminhadorConsulta,
					cAnoPrescricao,
					cMesPrescricao,
					cQuantidadeAgenda,
					cQuantidadePrescricaoAposPrimeiraConsulta,
					cEspecialidadeProfissionalConsulta
				});
		}

		/// <summary>
		/// Método para validar os filtros da tela
		/// </summary>
		/// <returns>bool</returns>
		private bool ValidarFiltros()
		{
			// EditValue stays null until the user picks a view.
			if (cboVisao.EditValue == null)
			{
				MessageBox.Show("Selecione uma visão.", "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return false;
			}

			// An empty date is detected as DateTime.MinValue. The designer starts both editors
			// with EditValue null.
			if (dateDataIni.DateTime == DateTime.MinValue)
			{
				MessageBox.Show("Selecione a data de início do período.", "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return false;
			}

			if (dateDataFim.DateTime == DateTime.MinValue)
			{
				MessageBox.Show("Selecione a data de fim do período.", "ValreNia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				return false;
			}

			return true;
		}

		private void cmdExportar_Click(object sender, EventArgs e)
		{
			//Cria o forma de exportação e chama seu método ShowDialog
			frmExportar formExportar = new frmExportar(pivotGeral);
			// The export form is modal and receives the grid itself, so it exports the current
			// layout and filters.
			formExportar.ShowDialog();
		}

		private void comboChartType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is cast directly to ViewType, so the items in comboChartType must be
			// ViewType values. ChangeView may swap the diagram type, so the 3D check has to come
			// after it.
			chartGeral.SeriesTemplate.ChangeView((DevExpress.XtraCharts.ViewType)comboChartType.SelectedItem);
			if (chartGeral.Diagram is DevExpress.XtraCharts.Diagram3D)
			{
				// Rotation, zoom and scroll are set on each change into a 3D view because the 3D
				// diagram is only present after ChangeView.
				DevExpress.XtraCharts.Diagram3D diagram = (DevExpress.XtraCharts.Diagram3D)chartGeral.Diagram;
				diagram.RuntimeRotation = true;
				diagram.RuntimeZooming = true;
				diagram.RuntimeScrolling = true;
			}
		}

		private void ceChartDataVertical_CheckedChanged(object sender, EventArgs e)
		{
			// When checked, chart series are generated from the pivot columns instead of the rows.
			pivotGeral.OptionsChartDataSource.ProvideDataByColumns = ceChartDataVertical.Checked;
		}

		private void ceSelectionOnly_CheckedChanged(object sender, EventArgs e)
		{
			// When checked, only the cells selected in the pivot grid feed the chart. The designer
			// starts this option checked.
			pivotGeral.OptionsChartDataSource.SelectionOnly = ceSelectionOnly.Checked;
		}

		private void checkShowPointLabels_CheckedChanged(object sender, EventArgs e)
		{
			// Labels are explicitly hidden with DefaultBoolean.False rather than left at the
			// default.
			chartGeral.SeriesTemplate.LabelsVisibility = checkShowPointLabels.Checked ?
				DefaultBoolean.True : DefaultBoolean.False;
		}

		private void ceShowColumnGrandTotals_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void ceShowRowGrandTotals_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void button1_Click(object sender, EventArgs e)
		{
			if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{

				// The image is always written as JPEG, whatever extension the user types in the
				// dialog.
				chartGeral.ExportToImage(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
			}
		}

		private void pivotGeral_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
		{
			// Every grand-total header, on rows and columns alike, is shown as "Total".
			if (e.ValueType == PivotGridValueType.GrandTotal)
			{
				e.DisplayText = "Total";
			}
		}
	}
}
