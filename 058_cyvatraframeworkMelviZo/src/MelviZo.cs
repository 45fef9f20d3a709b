/*
 * Owns the session and hands out helper objects, each created on first access with a reference
 * back to this instance. The helpers reach one another through it: MDSSQL uses Format, and
 * CYVATRARegistry uses Session and GenError. URL, Protocol and HelpFile are read through Registry
 * from HKEY_LOCAL_MACHINE under the client's key. GenError is the shared error path: it logs when
 * debugging is on and always throws.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace cyvatra.framework.MelviZo
{  
    public partial class MelviZo
    {
        #region campos e variaveis privadas
        /// <summary>
        /// Registry's constructor reads this through Session.Client, so it must be set before
        /// Registry is first used; the client key is fixed at that moment.
        /// </summary>
        private CYVATRASession cSession;

        #region enumeradores
        public enum enClassType
        {
            coClient,
            coServer,
            coOuter
        }

        public enum enLogType
        {
            coOther,
            coBuild,
            coCall,
            coError,
            coSQL,
            coBridge
        }

        public enum enInfoSetType
        {
            coSelect,
            coInsert,
            coUpdate,
            coDelete
        }

        public enum enProtocol
        {
            coDcom,
            coHTTP
        }

        public enum enInfoType
        {
            coGroup,
            coName,
            coValue,
            coDataType,
            coOperator,
            coComplement
        }

        /// <summary>
        /// MakeWhere merges consecutive Between, In, NotBetween and NotIn items on one column into
        /// a single condition. It uses -1, which is outside this list, to mean there is no previous
        /// operator.
        /// </summary>
        public enum enOperator
        {
            coEqual,
            coBegining,
            coBetween,
            coEnding,
            coIn,
            coLike,
            coLower,
            coGreater,
            coLowerEqual,
            coGreaterEqual,
            coDiferent,
            coNotBegining,
            coNotEnding,
            coNotBetween,
            coNotIn,
            coNotLike,
            coIsNull,
            coNotIsNull
        }

        public enum enDataType
        {
            coString,
            coLong,
            coDouble,
            coDate,
            coTime,
            coDateTime,
            coBoolean,
            coArray,
            coBinary,
            coColumn
        }

        public enum enDateTimeFormat
        {
            coGeneralDate,
            coLongDate,
            coShortDate,
            coLongTime,
            coShortTime,
            coLongDateTime,
            coShortDateTime
        }

        public enum enBooleanFormat
        {
            coYesNo,
            coTrueFalse,
            coOkCancel,
            coMaleFemale,
            coRightWrong,
            coActiveInactive
        }

        public enum enResizeType
        {
            coNoResize,
            coAbsolute,
            coProportional
        }

        public enum enMaskType
        {
            coCEP,
            coCGC,
            coCPF,
            coFone,
            coHoraMin,
            coHoraMinSeg
        }

        public enum enTextFormat
        {
            coFormatNone,
            coUpperCase,
            coLowerCase,
            coProperCase,
            coNumeric
        }

        public enum enAppearance
        {
            coFlat,
            co3D
        }

        public enum enBorderStyle
        {
            coNone,
            coFixedSingle
        }

        public enum enBorderType
        {
            coLightInset,
            coLightRaised
        }

        /// <summary>
        /// Values follow the Visual Basic convention in which True is -1.
        /// </summary>
        public enum enTriState
        {
            coFalse = 0,
            coTrue = -1,
            coUser = -2
        }
        #endregion

        #region variaveis privadas

        private MelviZo.enClassType cClassType;

        private string cComponentName;

        private CYVATRABuilder cBuilder;

        private CYVATRARegistry cRegistry;

        private CYVATRAXml cXml;

        private MDSSQL cSql;

        private CYVATRACast cCast;

        private CYVATRAFormat cFormat;

        private CYVATRAValidate cValidate;

        private CYVATRAFileSystem cFileSystem;
        #endregion

        #endregion
        #region propriedades e procedimentos

        public string URL
        {
            get
            {
                string[] cParam = Strings.Split(this.cSession.Session, "|", -1, CompareMethod.Binary);
                // A missing key or value yields an empty string through the default.
                return Conversions.ToString(this.Registry.GetCYVATRAValue(CYVATRARegistry.enRegRootKey.HKEY_LOCAL_MACHINE, "URL", ""));
            }
        }

        public MelviZo.enProtocol Protocol
        {
            get
            {
                string cValue;
                string[] cParam = Strings.Split(this.cSession.Session, "|", -1, CompareMethod.Binary);
                cValue = Conversions.ToString(this.Registry.GetCYVATRAValue(CYVATRARegistry.enRegRootKey.HKEY_LOCAL_MACHINE, "Protocol", ""));
                // The comparison is case-sensitive: only exactly "HTTP" selects coHTTP, and
                // anything else, including a missing value, gives coDcom.
                if (Operators.CompareString(cValue, "HTTP", false) == 0)
                {
                    return MelviZo.enProtocol.coHTTP;
                }
                return MelviZo.enProtocol.coDcom;
            }
        }

        public CYVATRASession Session
        {
            get
            {
                return this.cSession;
            }
        }

        public MelviZo.enClassType ClassType
        {
            get
            {
                return this.cClassType;
            }
        }

        public CYVATRABuilder Builder
        {
            get
            {
                if (this.cBuilder == null)
                {
                    // A local copy is needed because this cannot be passed by ref in a class. Each
                    // helper is created once and then reused by every later access; the getters
                    // below follow the same pattern.
                    MelviZo me = this;
                    this.cBuilder = new CYVATRABuilder(ref me);
                }
                return this.cBuilder;
            }
        }

        public MDSSQL SQL
        {
            get
            {
                if (this.cSql == null)
                {
                    MelviZo me = this;
                    this.cSql = new MDSSQL(ref me);
                }
                return this.cSql;
            }
        }

        public CYVATRACast Cast
        {
            get
            {
                if (this.cCast == null)
                {
                    MelviZo me = this;
                    this.cCast = new CYVATRACast(ref me);
                }
                return this.cCast;
            }
        }

        public CYVATRAFormat Format
        {
            get
            {
                if (this.cFormat == null)
                {
                    MelviZo me = this;
                    this.cFormat = new CYVATRAFormat(ref me);
                }
                return this.cFormat;
            }
        }

        public CYVATRAValidate Validate
        {
            get
            {
                if (this.cValidate == null)
                {
                    MelviZo me = this;
                    this.cValidate = new CYVATRAValidate(ref me);
                }
                return this.cValidate;
            }
        }

        public CYVATRAFileSystem FileSystem
        {
            get
            {
                if (this.cFileSystem == null)
                {
                    MelviZo me = this;
                    this.cFileSystem = new CYVATRAFileSystem(ref me);
                }
                return this.cFileSystem;
            }
        }

        public CYVATRARegistry Registry
        {
            get
            {
                if (this.cRegistry == null)
                {
                    MelviZo me = this;
                    this.cRegistry = new CYVATRARegistry(ref me);
                }
                return this.cRegistry;
            }
        }

        public CYVATRAXml Xml
        {
            get
            {
                if (this.cXml == null)
                {
                    MelviZo me = this;
                    this.cXml = new CYVATRAXml(ref me);
                }
                return this.cXml;
            }
        }

        public string HelpFile
        {
            get
            {
                // Reads HelpFile under the client's key, giving an empty string when it is
                // missing.
                return Conversions.ToString(this.Registry.GetCYVATRAValue(CYVATRARegistry.enRegRootKey.HKEY_LOCAL_MACHINE, "HelpFile", ""));
            }
        }

        public string ComputerUser
        {
            get
            {
                int lResult;
                int BufferSize;
                string Buffer;
                object lpName = 0;
                // The 256-space buffer and its length go to WNetGetUser by reference. A zero
                // result has the name cut at the first NUL, and any nonzero result gives an empty
                // string.
                Buffer = Strings.Space(256);
                BufferSize = Strings.Len(Buffer);
                lResult = CYVATRASysDef.WNetGetUser(ref lpName, ref Buffer, ref BufferSize);
                if (lResult == 0)
                {
                    // If no NUL was written, InStr returns 0 and Left receives -1, which raises
                    // ArgumentException.
                    return Strings.Left(Buffer, checked(Strings.InStr(Buffer, "\0", CompareMethod.Binary) - 1));
                }
                return "";
            }
        }

        public string ComputerName
        {
            get
            {
                string ComputerName = null;
                int Buffer;
                string ComputerBuffer;
                // The length goes in as 16 and is passed by reference. After a nonzero return, the
                // count as left by the call is how many characters are taken; a zero return leaves
                // the result null.
                ComputerBuffer = Strings.Space(16);
                Buffer = Strings.Len(ComputerBuffer);
                if (CYVATRASysDef.GetComputerName(ref ComputerBuffer, ref Buffer) != 0)
                {
                    ComputerName = Strings.Left(ComputerBuffer, Buffer);
                }
                return ComputerName;
            }
        }

        public void GenError(string pCode = "", string pSource = "", string pDescription = "")
        {
            // Logs only when DebugStatus is exactly "1", passing the source, the combined message
            // and the code.
            if (Operators.CompareString(this.Session.DebugStatus, "1", false) == 0)
                this.Log(MelviZo.enLogType.coError, pSource, pSource + "| " + pDescription, "Code: " + pCode);
            // Always throws, so callers such as SetValue never continue past it. Source "" with
            // description "SaveKeyValue: 5" gives the message "| SaveKeyValue: 5".
            throw new Exception(pSource + "| " + pDescription);
        }

        #endregion
    }
}
