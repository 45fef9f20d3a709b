/*
 * Common base exception forwarding the four standard constructors to Exception; the protected one
 * lets serialization rebuild instances.
 */
using System;
using System.Runtime.Serialization;

namespace RENSATO.Core.Exceptions
{
	public class BaseException : Exception
	{
		#region Construtores

		public BaseException()
		{
		}

		public BaseException(string message) : base(message)
		{
		}

		public BaseException(string message, Exception inner) : base(message, inner)
		{
		}

		protected BaseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
