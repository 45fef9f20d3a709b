/*
 * Exception type that only forwards a message, and optionally the exception that caused it, to
 * System.Exception.
 */
using System;

namespace ValreNia.Sistema
{
	 public class PesquisaFoneticaInvalidaException : System.Exception
	 {
		 public PesquisaFoneticaInvalidaException(string mensagem)
			 : base(mensagem)
		 {
		 }

		 public PesquisaFoneticaInvalidaException(string mensagem, System.Exception innerException)
			 : base(mensagem, innerException)
		 {
		 }
	 }
}
