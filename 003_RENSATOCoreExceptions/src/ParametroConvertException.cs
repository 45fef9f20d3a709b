/*
 * Reports a failed value conversion, keeping the raw text and the target type alongside the cause.
 */
using System;

namespace RENSATO.Core.Exceptions
{
	public class ParametroConvertException : Exception
	{
		public string Valor { get; }

		public Type Tipo { get; }

		/// <summary>
		/// A null exception throws here, because building the message reads its type name and its
		/// Message.
		/// </summary>
		public ParametroConvertException(string valor, Type tipo, Exception exception)
			: base($"Falha ao converter o valor do parâmetro: \"{valor}\". {exception.GetType().Name}: {exception.Message}", exception)
		{
			this.Valor = valor;
			this.Tipo = tipo;
		}
	}
}
