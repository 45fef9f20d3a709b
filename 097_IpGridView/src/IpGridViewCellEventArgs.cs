using System;
using System.Windows.Forms;

namespace IpGridView
{

#region "Classes Adicionais"
	/// <summary>
	/// Classe que guarda os argumentos para os eventos CellMouseDoubleClick, CellMouseClick, RowMouseDoubleClick e RowMouseClick
	/// Alem dos parametros DataGridView, adiciona o parametro Chave
	/// </summary>
	public class IpGridViewCellEventArgs : DataGridViewCellEventArgs
	{
		/// <summary>
		/// Stored once by the internal constructor and exposed read-only through Chave, so handlers
		/// cannot change the key after the event is raised.
		/// </summary>
		private int cChave;

		/// <summary>
		/// Adiciona o parametro Chave na heranca do DataGridView
		/// </summary>
		/// <param name="pColumnIndex">Indice da coluna clicada</param>
		/// <param name="pRowIndex">Indice da linha clicada</param>
		/// <param name="pChave">Chave da linha clicada</param>
		internal IpGridViewCellEventArgs(int pColumnIndex, int pRowIndex, int pChave) : base(pColumnIndex, pRowIndex)
		{
			this.cChave = pChave;
		}

		/// <summary>
		/// Retorna a chave da linha selecionada
		/// </summary>
		public int Chave {
			get { return this.cChave; }
		}
	}
	/// <summary>
	/// Classe que guarda os argumentos para o clique em um item do ToolStrip
	/// Alem dos parametros ToolStripItemClickedEventArgs, adiciona o parametro Chave
	/// </summary>
	public class IpGridViewToolStripClickedEventArgs : ToolStripItemClickedEventArgs
	{
		/// <summary>
		/// Unlike the cell args, this constructor is public, so code outside the control can build
		/// these args with any key value.
		/// </summary>
		private int cChave;

		/// <summary>
		/// Adiciona o parametro Chave na heranca do ToolStripClickedEventArgs
		/// </summary>
		/// <param name="pItem">Item do ToolStrip clicado</param>
		/// <param name="pChave">Chave da linha clicada</param>
		public IpGridViewToolStripClickedEventArgs(ToolStripItem pItem, int pChave) : base(pItem)
		{
			// The key is not checked against the grid rows; whatever value the caller passes is
			// what Chave returns.
			this.cChave = pChave;
		}

		/// <summary>
		/// Retorna a chave da linha selecionada
		/// </summary>
		public int Chave {
			get { return this.cChave; }
		}

	}


	/// <summary>
	/// Classe que guarda os argumentos para os eventos ToolStripAdcionaChecked e ToolStripLimpaChecked
	/// </summary>
	public class IpGridViewToolStripBotoesInternosEventArgs : EventArgs
	{
		/// <summary>
		/// Key and checked state are set together in the constructor and neither has a setter, so
		/// handlers always see the pair as raised.
		/// </summary>
		private int cChave;
		private bool cChecked;

		/// <summary>
		/// Criacao dos argumentos
		/// </summary>
		/// <param name="pChave">Chave da linha que teve o check alterado</param>
		/// <param name="pChecked">Estado do check da linha (True ou False)</param>
		public IpGridViewToolStripBotoesInternosEventArgs(int pChave, bool pChecked)
		{
			this.cChave = pChave;
			// Checked holds the state after the built-in check or uncheck button changed the row.
			this.cChecked = pChecked;
		}

		/// <summary>
		/// Retorna o estado do check da chave da linha clicado
		/// </summary>
		public bool Checked {
			get { return cChecked; }
		}

		/// <summary>
		/// Retorna a chave da linha selecionada
		/// </summary>
		public int Chave {
			get { return cChave; }
		}
	}

#endregion
}
