using System;

namespace RENSATO.Infra.Importador.TabelasPreco
{
    /// <summary>
    /// O que um gateway devolve: a mensagem de erro ou o valor lido.
    /// </summary>
    public class Resultado<T>
    {
        private readonly string _Erro;
        private readonly T _Valor;

        private Resultado(string erro, T valor)
        {
            _Erro = erro;
            _Valor = valor;
        }

        public static Resultado<T> Falha(string erro) => new Resultado<T>(erro, default(T));

        public static Resultado<T> Sucesso(T valor) => new Resultado<T>(null, valor);

        public void Match(Action<string> falha, Action<T> sucesso)
        {
            if (_Erro != null)
                falha(_Erro);
            else
                sucesso(_Valor);
        }
    }
}
