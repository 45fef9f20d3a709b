/*
 * Base user control for measurement editors. It holds a LaudoEditor and an ErrorProvider for
 * subclasses, and exposes empty virtual hooks that subclasses override to initialize, load, read,
 * write and focus values. SetValoresLaudo_Click raises TabControlChange, and a helper pulls the
 * first numeric run out of text.
 */
using System;
using System.ComponentModel;
using ValreNia;
using ValreNia.Sistema;
using wcFenmetroLaudoEditorNovo;
using System.Windows.Forms;

namespace dorreBex
{
    public class usrMedidaBase : Inherited_UserControl
    {      
        public delegate void TabControlEventHandler();
        public event TabControlEventHandler TabControlChange;
        protected LaudoEditor cLaudoEditor;
        protected ErrorProvider cError;
        private IContainer components;

        protected virtual void SetValoresLaudo_Click()
        {
            TabControlChange();            
        }

        public usrMedidaBase()
        {            
        }

        public virtual void InicializaUsrControl(Sistema pSis, Parametros pPar)
        {
        }

        public virtual void CarregaMedidasNormais()
        {
        }

        public virtual void GetValoresFromLaudo()
        {
        }

        public virtual void SetFocusMedidas()
        {
        }

        /// <summary>
        /// Returns the first non-empty run of digits, commas, '-' and '?' characters, or an empty
        /// string when there is none. For example, "Peso: 12,5 kg" is split on every other
        /// character and yields "12,5".
        /// </summary>
        protected string lExtractNumbers(string lExpr)
        {
            try
            {
                string retorno = String.Empty;
                foreach (string item in System.Text.RegularExpressions.Regex.Split(lExpr, @"[^-?\d,]"))
                {
                    if (item.Length > 0)
                    {
                        retorno = item;
                        break;
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null input, is rethrown with the original exception kept
                // as the inner exception.
                throw new Exception("Erro ao extrair somente os números do valor.", ex);
            }
        }
        
        public virtual void lSetValoresToLaudo(bool ignoraValor = false)
        {            
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not when called from a finalizer.
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
