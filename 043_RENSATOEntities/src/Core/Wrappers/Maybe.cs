using System;

namespace RENSATO.Entities.Core.Wrappers
{
    /// <summary>
    /// A value that may be absent. A null value converts to an empty Maybe.
    /// </summary>
    public struct Maybe<T>
    {
        private readonly T _valor;
        private readonly bool _temValor;

        private Maybe(T valor)
        {
            _valor = valor;
            _temValor = valor != null;
        }

        public bool HasValue => _temValor;
        public bool HasNoValue => !_temValor;

        public T Value => _valor;

        public static implicit operator Maybe<T>(T valor)
        {
            return new Maybe<T>(valor);
        }

        /// <summary>
        /// Runs semValor when empty, comValor with the value otherwise.
        /// </summary>
        public void Match(Action semValor, Action<T> comValor)
        {
            if (_temValor)
                comValor(_valor);
            else
                semValor();
        }
    }
}
