/*
 * Extends BaseException with an optional Atributo that names the offending attribute, and only the
 * constructors that take atributo set it.
 */
using System;
using System.Runtime.Serialization;

namespace RENSATO.Core.Exceptions
{
	public class TISSInvalidException : BaseException
	{
		public string Atributo { get; private set; }

		public TISSInvalidException()
		{
		}

		public TISSInvalidException(string message) : base(message)
		{
		}

		/// <summary>
		/// With two strings, the first is the attribute name and the second becomes the message.
		/// </summary>
		public TISSInvalidException(string atributo, string message) : base(message)
		{
			this.Atributo = atributo;
		}

		public TISSInvalidException(string message, Exception inner) : base(message, inner)
		{
		}

		public TISSInvalidException(string atributo, string message, Exception inner) : base(message, inner)
		{
			this.Atributo = atributo;
		}

		protected TISSInvalidException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
