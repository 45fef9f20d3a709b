/*
 * Fetches the data for one authorization from the server and shows it as a DevExpress report. A
 * caller builds the report with a Sistema session and calls Imprimir with an authorization id.
 * Imprimir runs ObterDados and opens the preview through RelVisualizacao only if ObterDados
 * returns true. ObterDados sends a GET request for the Relatorio/ObterApacSUS action, deserializes
 * the JSON reply into an ApacSusDTO, shows the matching sex marker label and binds the DTO to the
 * object data source. The session and the last DTO are kept in fields, and the long run of
 * designer fields holds the layout controls that InitializeComponent creates.
 */
namespace RENSATO.UI.Windows.Relatorio.SUS.Report {
        using ValreNia.Sistema;
        using RENSATO.Core.Http;
        using RENSATO.Core.JSON;
        using RENSATO.Entities.Gemed.Relatorio.DTO;
        using DevExpress.DataAccess.ObjectBinding;
        using DevExpress.XtraReports.UI;
        using RENSATO.UI.Windows.Core.Mensagem;
        using RENSATO.UI.Windows.Core.Relatorios;
        using System.ComponentModel;


        public partial class ApacSUSReport : XtraReport {

            /// <summary>
            /// Session object passed as the first argument to HttpClientTask.CreateRequest on every
            /// data fetch. Only the constructor that takes a Sistema assigns it, so after the
            /// parameterless constructor it stays null.
            /// </summary>
            private Sistema _Sistema { get; set; }
            /// <summary>
            /// Last DTO produced by ObterDados, reassigned on every call, including to null when
            /// deserialization yields nothing. When it is not null, the report's data source is
            /// bound to this same object.
            /// </summary>
            private ApacSusDTO _ApacSusDTO;

            /// <summary>
            /// Designer component container. It can be null, which is why Dispose checks it before
            /// disposing it.
            /// </summary>
            private IContainer components;
            /// <summary>
            /// The detail band and the two margin bands below it form the band layout that the
            /// panels, labels, lines and tables are placed in. Their contents and positions are set
            /// up by InitializeComponent.
            /// </summary>
            private DetailBand Detail;
            private TopMarginBand TopMargin;
            private BottomMarginBand BottomMargin;
            private XRPanel xrPanel3;
            private XRPanel xrPanel2;
            private XRPanel xrPanel1;
            private XRPictureBox xrPictureBox1;
            private XRLabel xrLabel4;
            private XRLine xrLine1;
            private XRLabel xrLabel3;
            private XRLabel xrLabel2;
            private XRLabel xrLabel1;
            private XRControlStyle fontCab_WhiteBackground;
            private XRLabel xrLabel5;
            private XRPanel xrPanel4;
            private XRLabel xrLabel6;
            private XRControlStyle fontCab_UpperBlack;
            private XRLabel xrLabel7;
            private XRPanel xrPanel5;
            private XRLabel xrLabel8;
            private XRLabel xrLabel9;
            private XRLine xrLine3;
            private XRLine xrLine2;
            private XRLabel xrLabel10;
            private XRPanel xrPanel6;
            private XRLabel xrLabel11;
            private XRControlStyle fontLabel_Upper;
            private XRLabel xrLabel12;
            private XRPanel xrPanel7;
            private XRLabel xrLabel13;
            private XRLabel xrLabel14;
            private XRPanel xrPanel8;
            private XRPanel xrPanel11;
            private XRPanel xrPanel10;
            private XRPanel xrPanel9;
            private XRLabel xrLabel15;
            private XRLabel xrLabel18;
            private XRLabel xrLabel17;
            private XRLabel xrLabel16;
            private XRLabel xrLabel21;
            private XRPanel xrPanel12;
            private XRLabel xrLabel20;
            private XRLabel xrLabel19;
            /// <summary>
            /// Marker label that ObterDados makes visible only when the patient sex is Masculino.
            /// Nothing in this class hides it again, so its starting state is whatever
            /// InitializeComponent gives it.
            /// </summary>
            private XRLabel xrLbMasculino;
            private XRPanel xrPanel14;
            /// <summary>
            /// Counterpart of xrLbMasculino, made visible only when the patient sex is Feminino and
            /// never hidden again by this class.
            /// </summary>
            private XRLabel xrLbFeminino;
            private XRLabel xrLabel26;
            private XRPanel xrPanel15;
            private XRLine xrLine4;
            private XRLabel xrLabel27;
            private XRLabel xrLabel24;
            private XRPanel xrPanel13;
            private XRLabel xrLabel25;
            private XRLabel xrLabel29;
            private XRLabel xrLabel28;
            private XRLabel xrLabel30;
            private XRLabel xrLabel33;
            private XRPanel xrPanel17;
            private XRLabel xrLabel34;
            private XRLabel xrLabel31;
            private XRPanel xrPanel16;
            private XRLabel xrLabel32;
            private XRLabel xrLabel37;
            private XRPanel xrPanel19;
            private XRLabel xrLabel38;
            private XRLabel xrLabel35;
            private XRPanel xrPanel18;
            private XRLabel xrLabel36;
            private XRLabel xrLabel40;
            private XRLabel xrLabel39;
            private XRPanel xrPanel22;
            private XRPanel xrPanel21;
            private XRPanel xrPanel20;
            private XRLabel xrLabel41;
            private XRLabel xrLabel42;
            private XRLabel xrLabel43;
            private XRLabel xrLabel44;
            private XRLine xrLine5;
            private XRLine xrLine6;
            private XRLabel xrLabel45;
            private XRLabel xrLabel46;
            private XRPanel xrPanel25;
            private XRPanel xrPanel24;
            private XRPanel xrPanel23;
            private XRLabel xrLabel47;
            private XRLabel xrLabel48;
            private XRLabel xrLabel49;
            private XRLabel xrLabel50;
            private XRLabel xrLabel51;
            private XRLine xrLine7;
            private XRLine xrLine8;
            private XRLabel xrLabel53;
            private XRLabel xrLabel54;
            private XRLabel xrLabel55;
            private XRPanel xrPanel26;
            private XRPanel xrPanel27;
            private XRPanel xrPanel28;
            private XRLabel xrLabel52;
            private XRLabel xrLabel56;
            private XRLabel xrLabel57;
            private XRLabel xrLabel58;
            private XRPanel xrPanel29;
            private XRPanel xrPanel30;
            private XRPanel xrPanel31;
            private XRPanel xrPanel35;
            private XRLabel xrLabel60;
            private XRPanel xrPanel33;
            private XRLabel xrLabel59;
            private XRPanel xrPanel32;
            private XRPanel xrPanel34;
            private XRLabel xrLabel61;
            private XRPanel xrPanel36;
            private XRLabel xrLabel63;
            private XRPanel xrPanel37;
            private XRLabel xrLabel64;
            private XRPanel xrPanel38;
            private XRLabel xrLabel62;
            private XRLabel xrLabel65;
            private XRLabel xrLabel66;
            private XRLabel xrLabel67;
            private XRPanel xrPanel39;
            private XRPanel xrPanel40;
            private XRPanel xrPanel41;
            private XRLine xrLine10;
            private XRLabel xrLabel68;
            private XRLine xrLine9;
            private XRLabel xrLabel69;
            private XRPanel xrPanel42;
            private XRPanel xrPanel45;
            private XRPanel xrPanel44;
            private XRPanel xrPanel43;
            private XRLabel xrLabel72;
            private XRLabel xrLabel71;
            private XRLabel xrLabel70;
            private XRPanel xrPanel46;
            private XRLabel xrLabel73;
            private XRLabel xrLabel74;
            private XRLabel xrLabel75;
            private XRLabel xrLabel76;
            private XRLabel xrLabel78;
            private XRPanel xrPanel47;
            private XRLine xrLine11;
            private XRLabel xrLabel77;
            private XRLine xrLine12;
            private XRLabel xrLabel80;
            private XRPanel xrPanel48;
            private XRLabel xrLabel79;
            private XRLabel xrLabel81;
            private XRLabel xrLabel83;
            private XRPanel xrPanel49;
            private XRLabel xrLabel84;
            private XRLabel xrLabel86;
            private XRLabel xrLabel85;
            private XRPanel xrPanel50;
            private XRLabel xrLabel82;
            private XRPanel xrPanel51;
            private XRLine xrLine13;
            private XRLabel xrLabel87;
            private XRLine xrLine14;
            private XRLabel xrLabel88;
            private XRPanel xrPanel52;
            private XRLabel xrLabel89;
            private XRPanel xrPanel53;
            private XRLabel xrLabel91;
            private XRPanel xrPanel54;
            private XRLabel xrLabel93;
            private XRPanel xrPanel55;
            private XRPanel xrPanel56;
            private XRLabel xrLabel92;
            private XRPanel xrPanel57;
            private XRLabel xrLabel90;
            private XRLine xrLine15;
            private XRLine xrLine16;
            private XRLabel xrLabel94;
            private XRLabel xrLabel95;
            private XRPanel xrPanel58;
            private XRLabel xrLabel98;
            private XRLabel xrLabel97;
            private XRPanel xrPanel60;
            private XRPanel xrPanel59;
            private XRLabel xrLabel96;
            private XRLabel xrLabel99;
            private XRPanel xrPanel61;
            private XRLabel xrLabel100;
            private XRLabel xrLabel101;
            private XRLabel xrLabel102;
            private XRLabel xrLabel105;
            private XRLabel xrLabel104;
            private XRLabel xrLabel103;
            private XRPanel xrPanel62;
            private XRLabel xrLabel106;
            private XRPanel xrPanel63;
            private XRLabel xrLabel107;
            private XRLabel xrLabel108;
            private XRPictureBox xrPictureBox2;
            private XRPanel xrPanel64;
            private XRLabel xrLabel109;
            private XRLine xrLine17;
            private XRPanel xrPanel65;
            private XRLabel xrLabel111;
            private XRPanel xrPanel66;
            private XRLabel xrLabel112;
            private XRLabel xrLabel113;
            private XRPanel xrPanel67;
            private XRLabel xrLabel114;
            private XRLabel xrLabel110;
            private XRPanel xrPanel68;
            private XRLabel xrLabel115;
            private XRPanel xrPanel69;
            private XRLine xrLine18;
            private XRLabel xrLabel116;
            private XRPanel xrPanel70;
            private XRLine xrLine19;
            private XRLabel xrLabel117;
            private XRLabel xrLabel119;
            private XRLabel xrLabel118;
            private XRPanel xrPanel71;
            private XRLabel xrLabel120;
            private XRLabel xrLabel121;
            private XRLine xrLine20;
            private XRLabel xrLabel122;
            private XRPanel xrPanel72;
            private XRLabel xrLabel123;
            private XRLabel xrLabel124;
            private XRPanel xrPanel73;
            private XRLabel xrLabel125;
            private XRPanel xrPanel74;
            private XRLabel xrLabel126;
            private XRPanel xrPanel75;
            private XRLabel xrLabel127;
            private XRPanel xrPanel76;
            private XRLabel xrLabel128;
            private XRLabel xrLabel129;
            private XRPanel xrPanel77;
            private XRLabel xrLabel130;
            private XRLine xrLine21;
            private XRLabel xrLabel131;
            private XRPanel xrPanel78;
            private XRLabel xrLabel133;
            private XRPanel xrPanel80;
            private XRLabel xrLabel132;
            private XRPanel xrPanel79;
            private XRLabel xrLabel135;
            private XRLabel xrLabel134;
            private XRTable xrTable1;
            private XRTableRow xrTableRow1;
            private XRTableCell xrTableCell1;
            private XRTableCell xrTableCell2;
            private XRTableCell xrTableCell3;
            private XRTableRow xrTableRow2;
            private XRTableCell xrTableCell4;
            private XRTableCell xrTableCell5;
            private XRTableCell xrTableCell6;
            private XRTableRow xrTableRow3;
            private XRTableCell xrTableCell7;
            private XRTableCell xrTableCell8;
            private XRTableCell xrTableCell9;
            private XRTableRow xrTableRow4;
            private XRTableCell xrTableCell10;
            private XRTableCell xrTableCell11;
            private XRTableCell xrTableCell12;
            private XRLabel xrLabel136;
            private XRPanel xrPanel81;
            private XRLabel xrLabel137;
            private XRPanel xrPanel82;
            private XRLabel xrLabel139;
            private XRPanel xrPanel84;
            private XRLabel xrLabel141;
            private XRLabel xrLabel138;
            private XRPanel xrPanel83;
            private XRLabel xrLabel140;
            private XRLabel xrLabel142;
            private XRPanel xrPanel85;
            private XRLabel xrLabel143;
            private XRLabel xrLabel144;
            private XRPanel xrPanel86;
            private XRLabel xrLabel145;
            private XRPanel xrPanel87;
            private XRLabel xrLabel146;
            private XRLabel xrLabel147;
            private XRPanel xrPanel88;
            private XRLabel xrLabel149;
            private XRLabel xrLabel148;
            private XRPanel xrPanel89;
            private XRLine xrLine22;
            private XRLabel xrLabel150;
            private XRLabel xrLabel151;
            private XRPanel xrPanel90;
            private XRLabel xrLabel155;
            private XRLabel xrLabel154;
            private XRPanel xrPanel92;
            private XRLabel xrLabel153;
            private XRPanel xrPanel91;
            private XRLabel xrLabel152;
            private XRLabel xrLabel156;
            private XRPanel xrPanel93;
            private XRTable xrTable2;
            private XRTableRow xrTableRow5;
            private XRTableCell xrTableCell13;
            private XRTableCell xrTableCell14;
            private XRTableCell xrTableCell15;
            private XRTableRow xrTableRow6;
            private XRTableCell xrTableCell16;
            private XRTableCell xrTableCell17;
            private XRTableCell xrTableCell18;
            private XRTableRow xrTableRow7;
            private XRTableCell xrTableCell19;
            private XRTableCell xrTableCell20;
            private XRTableCell xrTableCell21;
            private XRTableRow xrTableRow8;
            private XRTableCell xrTableCell22;
            private XRTableCell xrTableCell23;
            private XRTableCell xrTableCell24;
            private XRLabel xrLabel157;
            private XRPanel xrPanel94;
            private XRLabel xrLabel159;
            private XRLabel xrLabel158;
            private XRPanel xrPanel96;
            private XRPanel xrPanel95;
            private XRLabel xrLabel162;
            private XRPanel xrPanel97;
            private XRLabel xrLabel161;
            private XRLabel xrLabel160;
            private XRPanel xrPanel98;
            private XRLabel xrLabel163;
            private XRPanel xrPanel100;
            private XRPanel xrPanel99;
            private XRLabel xrLabel165;
            private XRLabel xrLabel164;
            private XRLabel xrLabel167;
            private XRLabel xrLabel166;
            private XRPanel xrPanel102;
            private XRPanel xrPanel101;
            private XRLabel xrLabel168;
            private XRPanel xrPanel103;
            private XRLabel xrLabel169;
            private XRPanel xrPanel104;
            private XRLabel xrLabel170;
            private XRTable xrTable3;
            private XRTableRow xrTableRow9;
            private XRTableCell xrTableCell34;
            private XRTableCell xrTableCell25;
            private XRTableCell xrTableCell26;
            private XRTableCell xrTableCell27;
            private XRTableRow xrTableRow11;
            private XRTableCell xrTableCell35;
            private XRTableCell xrTableCell31;
            private XRTableCell xrTableCell32;
            private XRTableCell xrTableCell33;
            private XRTableRow xrTableRow10;
            private XRTableCell xrTableCell36;
            private XRTableCell xrTableCell28;
            private XRTableCell xrTableCell29;
            private XRTableCell xrTableCell30;
            private XRTable xrTable4;
            private XRTableRow xrTableRow12;
            private XRTableCell xrTableCell37;
            private XRTableCell xrTableCell49;
            private XRTableCell xrTableCell46;
            private XRTableCell xrTableCell38;
            private XRTableCell xrTableCell39;
            private XRTableRow xrTableRow14;
            private XRTableCell xrTableCell43;
            private XRTableCell xrTableCell50;
            private XRTableCell xrTableCell47;
            private XRTableCell xrTableCell44;
            private XRTableCell xrTableCell45;
            private XRTableRow xrTableRow13;
            private XRTableCell xrTableCell40;
            private XRTableCell xrTableCell51;
            private XRTableCell xrTableCell48;
            private XRTableCell xrTableCell41;
            private XRTableCell xrTableCell42;
            private XRLabel xrLabel172;
            private XRLabel xrLabel171;
            private XRLabel xrLabel174;
            private XRLabel xrLabel173;
            private XRLine xrLine23;
            private XRLabel xrLabel176;
            private XRLabel xrLabel175;
            private XRLine xrLine24;
            private XRPanel xrPanel106;
            private XRPanel xrPanel105;
            private XRLabel xrLabel178;
            private XRLabel xrLabel177;
            private XRLabel xrLabel180;
            private XRLabel xrLabel179;
            /// <summary>
            /// Object data source whose DataSource is set to _ApacSusDTO once a non-null DTO has
            /// been read. When no DTO comes back, this assignment is skipped and the source keeps
            /// whatever it held before.
            /// </summary>
            private ObjectDataSource ApacSusDataSource;
            private XRLabel xrLabel181;

            /// <summary>
            /// Builds only the layout and leaves _Sistema null, so calling Imprimir on an instance
            /// made this way hands a null session to CreateRequest.
            /// </summary>
            public ApacSUSReport() {
                InitializeComponent();
            }

            /// <summary>
            /// Creates the controls before storing the session, so every control that ObterDados
            /// later touches already exists by the time Imprimir can be called.
            /// </summary>
            public ApacSUSReport( Sistema sistema ) {
                InitializeComponent();
                this._Sistema = sistema;
            }

            /// <summary>
            /// Entry point for callers: loads and binds the data for the given authorization id,
            /// then opens the report through RelVisualizacao.Visualizar only when ObterDados
            /// returns true. If the request fails, the error box raised inside ObterDados is all
            /// the user sees and no preview opens.
            /// </summary>
            public void Imprimir( int idAutorizacao ) {
                if ( ObterDados( idAutorizacao ) ) {
                    RelVisualizacao.Visualizar( this );
                }
            }

            /// <summary>
            /// Loads the report data for one authorization over HTTP and prepares the report from
            /// it. It returns false only when the request reports an error; a null DTO still
            /// returns true after a warning. Side effects are setting _ApacSusDTO, possibly making
            /// one sex marker visible, and binding the data source, in that order.
            /// </summary>
            private bool ObterDados( int idAutorizacao ) {
                // The id is sent as the single parameter named IdAutorizacao in its ToString form;
                // for example, 1532 is sent as "1532".
                var param = new HttpParameter();
                param.Add( "IdAutorizacao", idAutorizacao.ToString() );

                // GET request to the ObterApacSUS action under Relatorio, taking the stored
                // session and the parameter set as rendered by HttpParameter.ToString.
                var request = HttpClientTask.CreateRequest( this._Sistema, "Relatorio", "ObterApacSUS", HttpMethod.Get, param.ToString() );

                // On failure the user sees a fixed error message with request.ErrorMessage as its
                // detail, and returning false stops Imprimir from opening the preview.
                if ( request.HasError ) {
                    IPMessageBox.Show( "ATENÇÃO: Ocorreu um erro ao tentar recuperar os dados do documento.", IPMessageBoxIcon.Error, request.ErrorMessage );
                    return false;
                }

                // Result is read only after the error check, so deserialization never runs for a
                // failed request. The JSON text in Result becomes an ApacSusDTO, or null when
                // nothing is produced.
                this._ApacSusDTO = JSONUtil.Deserialize<ApacSusDTO>( request.Result );

                // A null DTO shows a no-data warning and skips both the sex markers and the
                // data-source binding. The method still falls through to return true, so Imprimir
                // goes on to open the preview.
                if ( this._ApacSusDTO == null ) {
                    IPMessageBox.Show( "Não há dados para apresentar.", IPMessageBoxIcon.Warning );
                }
                else {

                    // Chooses which sex marker to show from the DTO's PacienteSexo. Masculino
                    // reveals only xrLbMasculino, and Feminino reveals only xrLbFeminino.
                    switch ( this._ApacSusDTO.PacienteSexo ) {
                        case RENSATO.Entities.Gemed.Base.Enums.Sexo.Masculino:
                            this.xrLbMasculino.Visible = true;
                            break;

                        case RENSATO.Entities.Gemed.Base.Enums.Sexo.Feminino:
                            this.xrLbFeminino.Visible = true;
                            break;

                        // Any other Sexo value leaves both marker labels exactly as they were, so
                        // neither one is shown by this call.
                        default:
                            break;
                    }

                    // Binding happens after the marker toggles and only for a non-null DTO. The
                    // data source receives the very object held in _ApacSusDTO, not a separate
                    // copy made here.
                    this.ApacSusDataSource.DataSource = this._ApacSusDTO;
                }
                // Reached for both the null-DTO case and the populated case; only the
                // request-error branch above returns false.
                return true;
            }


            /// <summary>
            /// When disposing is true and the designer container exists, the container and the
            /// components it holds are released first, and then the XtraReport base releases the
            /// report itself.
            /// </summary>
            protected override void Dispose( bool disposing ) {
                if ( disposing && (this.components != null) ) {
                    this.components.Dispose();
                }
                // Runs whether disposing is true or false, so the base class can always release
                // its own resources after the container has been handled.
                base.Dispose( disposing );
            }
        }
    }
