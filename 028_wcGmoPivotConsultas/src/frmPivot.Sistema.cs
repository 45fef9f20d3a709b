using System;
using ValreNia.Sistema;

namespace wcGmoPivotConsultas
{
	public partial class frmPivot
	{
		/// <summary>
		/// Construtor usado pelo hospedeiro (InteropUserControl.Carregar_frmPivot): guarda o Sistema, a clínica
		/// logada (IdClinica dos parâmetros) e monta as visões do sistema.
		/// </summary>
		/// <param name="pSistema">Objeto da classe com métodos básicos de sistema</param>
		/// <param name="pParametros">Parâmetros do hospedeiro (IdClinica)</param>
		public frmPivot(Sistema pSistema, Parametros pParametros) : this()
		{
			_sistema = pSistema;
			_parametros = pParametros;
			if (_parametros != null && _parametros.pContainsItemDados("IdClinica"))
			{
				_idChClinica = Convert.ToInt32(_parametros.pGetItemDados("IdClinica").Valor);
			}

			InicializaComboBoxes();
		}
	}
}
