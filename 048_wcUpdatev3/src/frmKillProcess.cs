using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace wcUpdate.v3
{
    /// <summary>
    /// Pedido do serviço (KILLPROCESS) antes de instalar os arquivos: os sistemas configurados (appSettings Executavel*)
    /// que estão em execução precisam ser fechados. Sem nenhum em execução, devolve OK sem abrir a janela; com algum,
    /// mostra quais e fecha-os quando o usuário confirma (OK) ou devolve Cancel.
    /// </summary>
    public partial class frmKillProcess : Form
    {
        private readonly List<Process> cProcessos = new List<Process>();

        public frmKillProcess()
        {
            InitializeComponent();
        }

        public DialogResult Inicializa()
        {
            foreach (string lKey in ConfigurationManager.AppSettings)
            {
                // Só a chave do executável (Executavel1), não as de caminho e descrição (Executavel1Path ...).
                if (!lKey.ToUpper().StartsWith("EXECUTAVEL") || lKey.Length != "EXECUTAVEL".Length + 1)
                    continue;

                string lNome = Path.GetFileNameWithoutExtension(ConfigurationManager.AppSettings[lKey]);
                foreach (Process lProcesso in Process.GetProcessesByName(lNome))
                {
                    this.cProcessos.Add(lProcesso);
                    this.lstProcessos.Items.Add(lNome + " (" + lProcesso.Id + ")");
                }
            }

            LogGenerator.InserirLog("frmKillProcess", "Inicializa", "Informativo", "Sistemas em execução: " + this.cProcessos.Count, DateTime.Now);
            if (this.cProcessos.Count == 0)
                return DialogResult.OK;

            return this.ShowDialog();
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            foreach (Process lProcesso in this.cProcessos)
            {
                try
                {
                    if (!lProcesso.HasExited)
                    {
                        lProcesso.Kill();
                        lProcesso.WaitForExit(10000);
                    }
                }
                catch (Exception lEx)
                {
                    LogGenerator.InserirLog("frmKillProcess", "cmdFechar_Click", "Erro", lEx.ToString(), DateTime.Now);
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
