/*
 * Wraps a message and inner exception as a BaseException subtype.
 */
using System;

namespace RENSATO.Core.Exceptions
{
	public class AdapterException : BaseException
	{
		public AdapterException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
