/*
 * Holds the session as eight string fields in one array and exposes each field as a named
 * property. The whole session can therefore travel as one pipe-delimited string through Session
 * and be rebuilt from it. Key joins only the first five fields, and the constructor fills in
 * defaults plus a random Code.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace cyvatra.framework.MelviZo
{
    public class CYVATRASession
    {
        #region campos e varialveis privadas
        /// <summary>
        /// Index layout: 0 Client, 1 SystemName, 2 User, 3 Station, 4 Code, 5 Company, 6
        /// DebugStatus, 7 UsesDTC. Every property assumes the array has at least eight entries.
        /// </summary>
        public string[] cSession;

        #endregion

        #region propriedades publicas e privadas
        public string Client
        {
            get
            {
                return this.cSession[0];
            }
            set
            {
                this.cSession[0] = value;
            }
        }

        public string SystemName
        {
            get
            {
                return this.cSession[1];
            }
            set
            {
                this.cSession[1] = value;
            }
        }

        public string User
        {
            get
            {
                return this.cSession[2];
            }
            set
            {
                this.cSession[2] = value;
            }
        }

        public string Station
        {
            get
            {
                return this.cSession[3];
            }
            set
            {
                this.cSession[3] = value;
            }
        }

        public string Code
        {
            get
            {
                return this.cSession[4];
            }
            set
            {
                this.cSession[4] = value;
            }
        }

        public string Company
        {
            get
            {
                return this.cSession[5];
            }
            set
            {
                this.cSession[5] = value;
            }
        }

        public string DebugStatus
        {
            get
            {
                return this.cSession[6];
            }
            set
            {
                this.cSession[6] = value;
            }
        }

        public string UsesDTC
        {
            get
            {
                return this.cSession[7];
            }
            set
            {
                this.cSession[7] = value;
            }
        }

        public string Key
        {
            get
            {
                // Fields C1, S, 7, 3 and 1234 give "C1|S|7|3|1234"; Company, DebugStatus and
                // UsesDTC are left out.
                return this.cSession[0] + "|" + this.cSession[1] + "|" + this.cSession[2] + "|" + this.cSession[3] + "|" + this.cSession[4];
            }
        }

        public string Session
        {
            get
            {
                return Strings.Join(this.cSession, "|");
            }
            set
            {
                // Split yields one entry per field. A string with fewer than eight fields leaves
                // the higher indexes out of range for their properties, and a field containing "|"
                // shifts every later field on the next split.
                this.cSession = Strings.Split(value, "|", -1, CompareMethod.Binary);
            }
        }
        #endregion

        #region propriedades e procedimentos
        public CYVATRASession()
        {
            this.cSession = new string[8];
            // Randomize seeds Rnd from the system timer before the Code is drawn.
            VBMath.Randomize();
            this.cSession[0] = "";
            this.cSession[1] = "";
            this.cSession[2] = "0";
            this.cSession[3] = "0";
            // Rnd lies in [0, 1), so Int(32000 * Rnd + 1) lies in 1..32000; for example, Rnd 0.5
            // gives 16001.
            this.cSession[4] = Strings.Trim(Conversions.ToString(Conversion.Int(32000f * VBMath.Rnd() + 1f)));
            this.cSession[5] = "0";
            this.cSession[6] = "0";
            this.cSession[7] = "1";
        }

        #endregion

    }
}
