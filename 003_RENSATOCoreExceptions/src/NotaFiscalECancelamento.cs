/*
 * An Exception subclass with no members of its own, whose constructors each hand their arguments
 * straight to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace RENSATO.Core.Exceptions
{
	public class NotaFiscalECancelamento : Exception
	{
		#region Construtores

		public NotaFiscalECancelamento()
		{
		}

		public NotaFiscalECancelamento(string message) : base(message)
		{
		}

		/// <summary>
		/// Keeps the causing exception as InnerException, so its details and stack trace stay
		/// reachable.
		/// </summary>
		public NotaFiscalECancelamento(string message, Exception inner) : base(message, inner)
		{
		}

		protected NotaFiscalECancelamento(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
