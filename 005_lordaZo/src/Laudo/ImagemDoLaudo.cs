/*
 * Serializable data holder for one image of a Laudo, pairing the raw image bytes with an id, a
 * selection flag and an ordering value.
 */
using System;

namespace lordaZo.Laudo
{
    /// <summary>
    /// The attribute marks the type for runtime serialization; every field is a primitive or a byte
    /// array.
    /// </summary>
    [Serializable]
    public class ImagemDoLaudo
    {
        private byte[] cImagem;
        private int cIdImagem;
        private bool cSelecionada;
        private int cOrdem;

        public int IdImagem
        {
            get { return cIdImagem; }
            set { cIdImagem = value; }
        }

        public byte[] Imagem
        {
            get { return cImagem; }
            set { cImagem = value; }
        }

        public bool Selecionada
        {
            get { return cSelecionada; }
            set { cSelecionada = value; }
        }

        public int Ordem
        {
            get { return cOrdem; }
            set { cOrdem = value; }
        }

        #region Constructor

        /// <summary>
        /// Leaves Imagem null, IdImagem and Ordem at 0 and Selecionada false, so the properties
        /// must be set afterwards.
        /// </summary>
        public ImagemDoLaudo()
        {
        }

        /// <summary>
        /// Selecionada stays false and Ordem stays 0. The array reference is stored as given, not
        /// copied.
        /// </summary>
        public ImagemDoLaudo(int pIdImagem, byte[] pImagem)
        {
            cIdImagem = pIdImagem;
            cImagem = pImagem;
        }

        public ImagemDoLaudo(int pIdImagem, byte[] pImagem, bool pSelecionada, int pOrdem)
        {
            cIdImagem = pIdImagem;
            cImagem = pImagem;
            cSelecionada = pSelecionada;
            cOrdem = pOrdem;
        }

        #endregion
    }
}
