/*
 * An Exception subclass that adds no state; its constructors forward to Exception so code can
 * catch this failure by type.
 */
using System;
using System.Runtime.Serialization;

namespace RENSATO.Core.Exceptions
{
	public class PesquisaFoneticaException : Exception
	{
		#region Construtores

		public PesquisaFoneticaException()
		{
		}

		public PesquisaFoneticaException(string message) : base(message)
		{
		}

		public PesquisaFoneticaException(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Serialization constructor, which restores the message and inner exception through the
		/// base.
		/// </summary>
		protected PesquisaFoneticaException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
