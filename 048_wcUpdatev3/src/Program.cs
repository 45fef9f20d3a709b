using System;
using System.Windows.Forms;

namespace wcUpdate.v3
{
    /// <summary>
    /// Início do auto-atualizador: "/Config /Clientes=A,B" abre a configuração dos sistemas; qualquer outra chamada
    /// (/REPAIR, /NOEXECUTEAFTER, /EXECUTEAFTER exe) abre a atualização.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0 && args[0].Trim().ToUpper() == "/CONFIG")
                Application.Run(new frmConfig(args));
            else
                Application.Run(new frmUpdate(args));
        }
    }
}
