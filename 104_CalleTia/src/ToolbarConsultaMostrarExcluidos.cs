using System;

namespace CalleTia
{
    /// <summary>
    /// Argumento do evento "Mostrar Excluídos": indica se a opção ficou marcada.
    /// </summary>
    public class ToolbarConsultaMostrarExcluidos : EventArgs
    {
        private bool cMostrarExcluidos;

        public ToolbarConsultaMostrarExcluidos(bool pMostrarExcluidos)
        {
            cMostrarExcluidos = pMostrarExcluidos;
        }

        public bool MostrarExcluidos
        {
            get { return cMostrarExcluidos; }
        }
    }
}
