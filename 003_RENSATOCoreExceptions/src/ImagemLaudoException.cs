/*
 * Another forwarding-only Exception subclass, set apart from Exception only by its distinct type.
 */
using System;
using System.Runtime.Serialization;

namespace RENSATO.Core.Exceptions
{
	public class ImagemLaudoException : Exception
	{
		#region Construtores

		public ImagemLaudoException()
		{
		}

		public ImagemLaudoException(string message) : base(message)
		{
		}

		public ImagemLaudoException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// Used when the exception is deserialized, and Exception restores all of its state.
		/// </summary>
		protected ImagemLaudoException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
