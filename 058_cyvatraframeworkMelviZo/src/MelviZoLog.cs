using System;
using System.IO;
using Microsoft.VisualBasic;

namespace cyvatra.framework.MelviZo
{
    /// <summary>
    /// The other piece of MelviZo: the constructor a host calls (a COM class is created without
    /// parameters; the host then sets Session.Session) and the log that GenError writes to when the
    /// session's DebugStatus is "1".
    /// </summary>
    public partial class MelviZo
    {
        public MelviZo()
        {
            this.cSession = new CYVATRASession();
            this.cClassType = MelviZo.enClassType.coClient;
            this.cComponentName = "MelviZo";
        }

        /// <summary>
        /// One line a call in MelviZo.log, in the temporary folder: date, type, session key,
        /// source, text and complement, separated by "|".
        /// </summary>
        public void Log(MelviZo.enLogType pType, string pSource, string pText, string pComplement = "")
        {
            string cLinha = Strings.Format(DateTime.Now, "yyyy-MM-dd HH:mm:ss") + "|" + pType.ToString() + "|" + this.cSession.Key
                + "|" + pSource + "|" + pText + "|" + pComplement;
            File.AppendAllText(Path.Combine(Path.GetTempPath(), this.cComponentName + ".log"), cLinha + Environment.NewLine);
        }
    }
}
