/*
 * Holds descriptive data about the running system and the rights loaded for a user. SistemaInfo
 * keeps a name, description and friendly name, and draws a random non-negative session code when
 * it is built. UsuarioDireitos turns a DataTable of rights rows into a sorted list of cItem
 * entries keyed by process and object, so the application can check rights without querying again.
 * Each cItem holds one process/object/action triple with its allowed flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using Microsoft.VisualBasic;

namespace ValreNia.Sistema
{
    
	public class SistemaInfo
	{

		public SistemaInfo()
		{
			cSistema = "";
			cSistemaDescricao = "";
			cCodigoSessao = 0;
			cSistemaNomeAmigavel = "";
			byte[] cBytes = new byte[4];
			using (RandomNumberGenerator cRandom = RandomNumberGenerator.Create())
			{
				cRandom.GetBytes(cBytes);
			}
			// Masking with int.MaxValue clears the sign bit, so the code always falls between 0
			// and int.MaxValue; e.g. random bytes read as -5 become 2147483643.
			cCodigoSessao = BitConverter.ToInt32(cBytes, 0) & int.MaxValue;
		}

		private string cSistema;
		public string Sistema
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return cSistema;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				cSistema = value;
			}
		}

		private string cSistemaDescricao;
		public string SistemaDescricao
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return cSistemaDescricao;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				cSistemaDescricao = value;
			}
		}

		private string cSistemaNomeAmigavel;
		public string SistemaNomeAmigavel
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return cSistemaNomeAmigavel;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				cSistemaNomeAmigavel = value;
			}
		}

		public string SistemaTitulo
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				string cTitulo = "";

				// The friendly name wins when it is non-empty, so a value of "" makes the title
				// fall back to Sistema.
				if (cSistemaNomeAmigavel.Length == 0)
				{
					cTitulo = cSistema;
				}
				else
				{
					cTitulo = cSistemaNomeAmigavel;
				}
				return cTitulo;
			}
		}

		private int cCodigoSessao;
		public int CodigoSessao
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return cCodigoSessao;
			}
			// Only code in the same assembly can replace the session code; other callers can only
			// read it.
			[System.Diagnostics.DebuggerNonUserCode()]
			internal set
			{
				cCodigoSessao = value;
			}
		}
	}



	public class UsuarioDireitos : SortedList<string, object>
	{
		// Estrutura para controlar os direitos dos usuarios de acordo com as tabelas osDireitos e osDireitosUsuario

		public UsuarioDireitos() : base()
		{
		}

		private cItem pAdd(string pProcesso, string pObjeto, string pAcao, bool pValor)
		{

			cItem cDireito = new cItem(pProcesso, pObjeto, pAcao, pValor);

			// The key joins process and object with no separator, and the action is not part of
			// it; a repeated key makes SortedList.Add throw ArgumentException.
			this.Add(pProcesso + pObjeto, cDireito);

			return cDireito;

		}


		/// <summary>
		/// Garante que 
		/// 1) a tabela será adicionada, todos os direitos
		/// </summary>
		public void AddTable(DataTable pTable)
		{
			// a estrutura de *pTable* é IdUsuario,Processo,Objeto,Acao
			// onde IdUsuario = 0 quando um usuario ou processo não possui regras específicas. 
			// permite verificar os direitos na aplicação com menos processamento e maior velocidade. 

			this.Clear();
            // Clear runs first, so each call replaces all earlier rights instead of merging with
            // them.
            foreach (DataRow cDR in pTable.Rows)
            {

				bool lPermitido;

				// Conversion.Val reads the leading number of the text, so "12" allows the right,
				// while "0", "" or non-numeric text gives 0 and denies it.
				lPermitido = Conversion.Val(cDR["IdUsuario"].ToString()) > 0;
				

				this.pAdd(cDR["Processo"].ToString(), cDR["Objeto"].ToString(), cDR["Acao"].ToString(), lPermitido);
				

			}

		}



	}

	/// <summary>
	/// One right: the process, object and action it applies to, and whether it is allowed.
	/// </summary>
	public class cItem
	{
		// uma estrutura que representa um Item de direito do relacionamento processo/object/acao
		private string cProcesso;
		private string cObjeto;
		private string cAcao;
		private bool cValor;

		public cItem()
		{
			cProcesso = "";
			cObjeto = "";
			cAcao = "";
			cValor = false;
		}

		public cItem(string pProcesso, string pObjeto, string pAcao, bool pValor)
		{
			cProcesso = pProcesso;
			cObjeto = pObjeto;
			cAcao = pAcao;
			cValor = pValor;
		}


		public string Processo
		{
			get
			{
				return cProcesso;
			}
			set
			{
				cProcesso = value;
			}
		}


		public string Objeto
		{
			get
			{
				return cObjeto;
			}
			set
			{
				cObjeto = value;
			}

		}


		public string Acao
		{
			get
			{
				return cAcao;
			}
			set
			{
				cAcao = value;
			}

		}


		public bool Valor
		{
			get
			{
				return cValor;
			}
			set
			{
				cValor = value;
			}
		}
	}
}
