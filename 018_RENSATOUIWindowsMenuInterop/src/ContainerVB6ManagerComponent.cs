/*
 * Embeds a window owned by a late-bound COM object, created from a ProgID, inside a .NET control's
 * window. The constructor creates the object and opens its form, keeping the returned window
 * handle, title and size. CarregarFormVB6 then makes that window a child of the control and starts
 * two Windows Forms timers. One polls every 10 ms until the form reports closed, then raises
 * Fechar. The other fires once after 100 ms to resend activation and apply the stored Width and
 * Height, and Resize re-arms it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RENSATO.UI.Interop;
using RENSATO.UI.Windows.Core.Mensagem;

namespace RENSATO.UI.Windows.Menu.Interop
{
    public class ContainerVB6ManagerComponent : IDisposable
    {
        /// <summary>
        /// Late-bound COM object; set to null by Dispose, which the timer handler, Resize and
        /// CloseForm check before calling it.
        /// </summary>
        private dynamic _formControlClass;
        /// <summary>
        /// Window handle parsed from OpenForm's result; 0 means opening failed.
        /// </summary>
        private int _formHandle;

        private readonly Timer _timerMensagem;
        private readonly Timer _timerActivate;
        private readonly VB6InteropConfig _vb6InteropConfig;
        private readonly IntPtr _controlHandle;

        /// <summary>
        /// Sent with wParam 1 (WA_ACTIVE) and the control's handle as lParam, the window on the
        /// other side of the activation change.
        /// </summary>
        private const int WM_ACTIVATE = 0x0006;
        /// <summary>
        /// Keeps the current Z order, so the hWndInsertAfter argument of 0 is ignored.
        /// </summary>
        private const int SWP_NOZORDER = 0x0004;

        public string Titulo { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public event FecharHandler Fechar;
        public delegate void FecharHandler();

        [DllImport("user32.dll")]
        private static extern int SetParent(int hWndChild, int hWndNewParent);

        [DllImport("user32.dll")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern int SetForegroundWindow(int hwnd);

        [DllImport("user32.dll")]
        private static extern int LockWindowUpdate(int hwndLock);

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowPos(int hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);

        public ContainerVB6ManagerComponent(VB6InteropConfig vb6InteropConfig, IntPtr controlHandle)
        {
            var type = Type.GetTypeFromProgID("IpcInteropMenuForm.clsFormControl");
            _formControlClass = Activator.CreateInstance(type);
            _vb6InteropConfig = vb6InteropConfig;
            _controlHandle = controlHandle;

            _timerMensagem = new Timer { Enabled = false, Interval = 10 };
            _timerMensagem.Tick += TimerMensagemOnTick;

            _timerActivate = new Timer { Enabled = false, Interval = 100 };
            _timerActivate.Tick += TimerActivateOnTick;
            // Runs in the constructor so the handle and size exist before CarregarFormVB6 or
            // Resize is called.
            IniciarFormVB6();
        }

        private void TimerActivateOnTick(object sender, EventArgs e)
        {
            // One-shot: the timer turns itself off, so each arming gives one activation and one
            // resize 100 ms later.
            _timerActivate.Enabled = false;
            SendMessage(_formHandle, WM_ACTIVATE, 1, _controlHandle.ToInt32());
            // Puts the child at 0,0 in the control's client area and sizes it to the current Width
            // and Height.
            SetWindowPos(_formHandle, 0, 0, 0, Width, Height, SWP_NOZORDER);
        }

        private void TimerMensagemOnTick(object sender, EventArgs e)
        {
            // Polling pauses during the check and restarts only if the form is still open. After
            // Fechar is raised, no further ticks occur.
            _timerMensagem.Enabled = false;
            if (_formControlClass == null)
                return;

            if (!_formControlClass.IsFormOpen())
            {
                _formControlClass.CloseForm();
                Fechar?.Invoke();
                return;
            }

            _timerMensagem.Enabled = true;
        }

        public void Dispose()
        {
            if (_formControlClass == null)
                return;

            // ReleaseComObject returns the remaining reference count, so the loop runs until every
            // reference held by this wrapper is dropped.
            while (Marshal.ReleaseComObject(_formControlClass) > 0) { }
            _formControlClass = null;
        }

        private void IniciarFormVB6()
        {
            try
            {
                var retorno = _formControlClass.OpenForm(_vb6InteropConfig.ToString(), _vb6InteropConfig.RetornarDados,
                    _controlHandle.ToInt32());
                // OpenForm's result is read as text and must parse to a window handle. Failure
                // falls to the catch below, which shows a message and leaves _formHandle at 0, so
                // Resize and CloseForm do nothing.
                if (!int.TryParse(retorno.ToString(), out _formHandle))
                {
                    throw new Exception("Não foi possível converter o FormHandler do VB6 para inteiro.");
                }

                Titulo = _formControlClass.GetWindowTitle().ToString();
                Width = Convert.ToInt32(_formControlClass.GetWindowWidth());
                Height = Convert.ToInt32(_formControlClass.GetWindowHeight());
                _formControlClass.SetWindowBorderStyle(_formHandle, 0);
            }
            catch (Exception erro)
            {
                IPMessageBox.Show("Erro ao iniciar o processo VB6.", IPMessageBoxIcon.Error, erro);
            }
        }


        public void CarregarFormVB6()
        {
            try
            {
                // Screen redraw is locked while the window is reparented, then released by
                // LockWindowUpdate(0).
                LockWindowUpdate(_formHandle);
                SetParent(_formHandle, _controlHandle.ToInt32());
                SetForegroundWindow(_controlHandle.ToInt32());
                LockWindowUpdate(0);

                // Activates at once; the activation timer repeats this after 100 ms and applies
                // the size.
                SendMessage(_formHandle, WM_ACTIVATE, 1, _controlHandle.ToInt32());
                _timerMensagem.Enabled = true;
                _timerActivate.Enabled = true;
            }
            catch (Exception erro)
            {
                IPMessageBox.Show("Erro ao abrir o processo VB6.", IPMessageBoxIcon.Error, erro);
            }
        }

        public void Resize(int width, int height)
        {
            if(_formHandle == 0)
                return;

            if (_formControlClass == null)
                return;

            _formControlClass.ResizeForm(width, height);
            Width = width;
            Height = height;

            // Reads back the size the form actually took. If a request of 300 wide leaves the form
            // at 400, Width stays 400, so the deferred SetWindowPos never makes it smaller than
            // its own size.
            int controlWidth = _formControlClass.GetWindowWidth();
            int controlHeight = _formControlClass.GetWindowHeight();
            if (Width < controlWidth)
                Width = controlWidth;

            if (Height < controlHeight)
                Height = controlHeight;

            _timerActivate.Enabled = true;
        }

        public void CloseForm()
        {
            if (_formHandle == 0)
                return;
            if (_formControlClass == null)
                return;
            // Fechar is not raised here. The polling timer raises it on its next tick if
            // IsFormOpen then returns false.
            _formControlClass.CloseForm();
        }
    }
}
