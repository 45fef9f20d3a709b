/*
 * A plain Exception subclass whose constructors only forward to the base, so handlers can catch
 * this failure by its own type.
 */
using System;
using System.Runtime.Serialization;

namespace RENSATO.Core.Exceptions
{
	public class CertificadoException : Exception
	{
		#region Constructors

		public CertificadoException()
		{
		}

		public CertificadoException(string message) : base(message)
		{
		}

		public CertificadoException(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Rebuilds the exception from serialized data through the base constructor.
		/// </summary>
		protected CertificadoException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
