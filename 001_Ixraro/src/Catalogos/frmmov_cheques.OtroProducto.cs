using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Ixraro.Catalogos
{
    public partial class frmmov_cheques : XtraForm
    {
        #region .: VARIABLES :.
        // clase de embebidos
        ClsSeguridad SCuenta = new ClsSeguridad();
        // catalogos de embebidos
        ClsCat_Proveedores CatProv = new ClsCat_Proveedores();
        ClsCat_Membretes CatMbr = new ClsCat_Membretes();
        ClsCat_Concepto_Cheques CatConCh = new ClsCat_Concepto_Cheques();
        ClsCat_Cheques CatCheq = new ClsCat_Cheques();
        ClsMov_Eventos_Cheques MovEven = new ClsMov_Eventos_Cheques();

        //variables de la clase
        String wloginT = "";
        String wNivelT = "0";
        DatosSesion sesion = new DatosSesion();
        DatosServidor DsCash = new DatosServidor();
        DataTable WTbl = new DataTable();
        DataTable dtUltimoReg = new DataTable();
        //variables de esta ventana
        Int32 _tipomov;
        Boolean wSi = false;
        Int32 _nomost;

        // constructor
        public frmmov_cheques(String login, String nivel, DatosSesion _sesion, Int32 tipomov, Boolean Si, Int32 nomost)
        {
            wloginT = login;
            wNivelT = nivel;
            _tipomov = tipomov;
            sesion = _sesion;
            wSi = Si;
            _nomost = nomost;
            InitializeComponent();
            // WTbl holds the codes of the movement being captured or edited. Every path that fills
            // it clears it first and adds one row, so it never has more than one row.
            WTbl.Columns.Add("concepto");
            WTbl.Columns.Add("proveedor");

        }
        #endregion

        #region .: CARGA INICIAL :.

        private void frmmov_cheques_Load(object sender, EventArgs e)
        {
            //cargamos los plateles y los tipos de movimientos
            CateudoPlanteles();
            MovimientosChques();
            //pedimos los permisos de la cuenta
            LosPermisos();

            // _tipomov chooses the mode. 0 is consultation, and _nomost then decides whether the
            // view is read-only. 1, 2 and 3 lock the filters and open their own panel. Any other
            // value leaves the form with only the lists and permissions loaded.
            switch (_tipomov)
            {
                case 0:
                    _Conconsulta();
                    // Both branches set the same plantel; the only difference is the read-only
                    // lock from _Conmostrar.
                    if (_nomost == 0)
                    {
                        cmbplantel.EditValue = sesion._plantel;
                    }
                    else
                    {
                        cmbplantel.EditValue = sesion._plantel;
                        _Conmostrar();
                    }
                    break;
                case 1:
                    _Consalir();
                    Conpositivo();
                    break;
                case 2:
                    _Consalir();
                    ConDeposito();
                    break;
                case 3:
                    lblconsulta.Visible = true;
                    _Consalir();
                    ConCancelarchq();
                    break;
            }
        }

        #region .: MODALIDAD :.

        //desactivar campos
        private void _Conmostrar()
        {
            // This is the read-only view: every filter and action is locked, and only the grid and
            // the exit button stay usable.
            cmbplantel.Enabled = false;
            cmbtipomov.Enabled = false;
            dateFechaini.Enabled = false;
            dateFechafin.Enabled = false;
            cmbConimprime.Enabled = false;
            cmbProvimprime.Enabled = false;
            btnnuevomov.Enabled = false;
            btnCancelimp.Enabled = false;
            btnImprime.Enabled = false;
            btnImprimir.Enabled = false;
            btncancelarmov.Enabled = false;
            btnSalir.Enabled = false;
            //--
            grcmov_cheques.Enabled = true;
            btnsalircon.Enabled = true;
            btnsalircon.Visible = true;
            btncancelarcap.Enabled = false;
            btnprov.Enabled = false;
            btnguardarcap.Enabled = false;
            btnseleccionarprov.Enabled = false;
            btncancelarprov.Enabled = false;
        }

        //desactivar campos
        private void _Conconsulta()
        {
            // In consultation mode the grid starts disabled and every capture action is off.
            grcmov_cheques.Enabled = false;
            btnsalircon.Enabled = true;
            btnsalircon.Visible = true;
            btncancelarcap.Enabled = false;
            btnguardarcap.Enabled = false;
            btnprov.Enabled = false;
            btnnuevomov.Enabled = false;
            btncancelarmov.Enabled = false;
            btnseleccionarprov.Enabled = false;
            btncancelarprov.Enabled = false;
            btnImprimir.Enabled = false;
        }

        //activar campos
        private void _Conalta()
        {
            // During capture the grid is locked, so a double-click cannot replace the movement
            // being entered.
            grcmov_cheques.Enabled = false;
            btnsalircon.Enabled = true;
            btnsalircon.Visible = true;
            btncancelarcap.Enabled = true;
            btnguardarcap.Enabled = true;
            btnprov.Enabled = true;
            lblcapturach.Visible = true;
            btnnuevomov.Enabled = false;
            btncancelarmov.Enabled = false;
        }

        private void _Conconsultach()
        {
            grcmov_cheques.Enabled = false;
            btnsalircon.Enabled = true;
            btnsalircon.Visible = true;
            btncancelarcap.Enabled = false;
            btnguardarcap.Enabled = false;
            btnprov.Enabled = false;
            btnnuevomov.Enabled = false;
            btncancelarmov.Enabled = false;
        }

        /// <summary>
        /// This locks the filters and plantel. Cancelling a capture calls it too, so the filters
        /// stay locked afterwards.
        /// </summary>
        private void _Consalir()
        {
            cmbtipomov.Enabled = false;
            dateFechaini.Enabled = false;
            dateFechafin.Enabled = false;
            cmbConimprime.Enabled = false;
            cmbProvimprime.Enabled = false;
            btnnuevomov.Enabled = false;
            btnCancelimp.Enabled = false;
            btnImprime.Enabled = false;
            btnImprimir.Enabled = false;
            btncancelarmov.Enabled = false;
            btnSalir.Enabled = false;
            cmbplantel.Enabled = false;
        }

        #endregion

        #region .: MOVIMIENTOS TIPO DE CHEQUE :.

        private void MovimientosChques()
        {
            cmbtipomov.Properties.Items.Clear();
            // The combo items are the codmov values as text. Later switches match the selected
            // text against "1" to "4".
            DataTable dtMovimientos = (DataTable)gloCatalogoMov(0);
            for (int i = 0; i < dtMovimientos.Rows.Count; i++)
            {
                cmbtipomov.Properties.Items.Add(dtMovimientos.Rows[i]["codmov"].ToString());
            }
            cmbtipomov.Properties.LookAndFeel.SkinName = "The Asphalt World";
            // The first movement type is selected by default.
            cmbtipomov.SelectedIndex = 0;
        }

        #endregion

        #region .: PLANTELES :.

        //cargar los plateles
        private void CateudoPlanteles()
        {
            cmbplantel.Properties.Items.Clear();
            // The connection is not opened here; Fill opens and closes a closed connection by
            // itself. DISTINCT lists each plantel once.
            MySqlConnection cnn = new MySqlConnection(sesion._cnnstring);
            string query = "SELECT DISTINCT(plantel) FROM eventos_sedes ";
            MySqlDataAdapter adapter = new MySqlDataAdapter(query, cnn);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbplantel.Properties.Items.Add(dt.Rows[i]["plantel"].ToString());
            }
        }

        #endregion

        #region .: PERMISOS DE LA CUENTA :.

        private void LosPermisos()
        {
            String[] perm = loginPermisos(wloginT);
            // Position 6 of the permission array must be "S" to keep the cancel button usable. The
            // array needs at least seven entries. This step only ever disables the button.
            if (perm[6] != "S")
            {
                btncancelarmov.Enabled = false;
            }

        }

        #endregion

        #region .: CARGA DEL GRID :.

        private void Losmovimientos()
        {
            // Both dates go to the procedure as yyyy-MM-dd text. If a date editor is empty,
            // Convert.ToDateTime(null) gives DateTime.MinValue, so the range starts or ends at
            // 0001-01-01. The last two procedure arguments are always empty here.
            String wmlosmovimiento = "CALL `consulta_mov_cheque`('" + cmbplantel.EditValue + "'," + _tipomov + ",'" + Convert.ToDateTime(dateFechaini.EditValue).ToString("yyyy-MM-dd") + "','" + Convert.ToDateTime(dateFechafin.EditValue).ToString("yyyy-MM-dd") + "','','')";
            // This local table hides the field WTbl, so loading the grid never touches the capture
            // row kept in the field.
            DataTable WTbl = new DataTable();

            // The skin is applied again on every load of the grid.
            cmbtipomov.Properties.LookAndFeel.SkinName = "The Asphalt World";
            cmbConimprime.Properties.LookAndFeel.SkinName = "The Asphalt World";
            cmbProvimprime.Properties.LookAndFeel.SkinName = "The Asphalt World";
            cmbcon.Properties.LookAndFeel.SkinName = "The Asphalt World";

            WTbl = dso.RecordSet(wmlosmovimiento);

            grcmov_cheques.Refresh();
            // Assigning a new DataSource replaces the previous query's rows.
            grcmov_cheques.DataSource = WTbl;

            grcmov_cheques.Refresh();
        }
        #endregion

        //precionar enter
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is turned into Tab, so it moves focus to the next control. Returning true
            // stops the default Enter handling; every other key goes to the base form.
            if (keyData == Keys.Enter)
            {
                // SendKeys sends the Tab to the active window.
                SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                return base.ProcessDialogKey(keyData);
            }
        }

        #endregion

        #region .: IMPRIMIR CHEQUES :.

        private void frmmov_cheques_Closed(object sender, EventArgs e)
        {
            wSi = true;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // This centres the panel inside groupControlmovch with integer division. For example,
            // a 800-wide client area and a 300-wide panel give Left = 250.
            pnlImprimir.Left = (groupControlmovch.ClientSize.Width - pnlImprimir.Width) / 2;
            pnlImprimir.Top = (groupControlmovch.ClientSize.Height - pnlImprimir.Height) / 2;
            pnlImprimir.Visible = true;
        }

        private void _CargardatosReporte()
        {
            //elejimos el catalogo
            switch (_tipomov)
            {
                // Only type 0 builds a report; types 1 and 2 do nothing here.
                case 0:
                    StiReport Stireppdf = new StiReport();
                    String vartitle = "HISTORIAL DE ORDENES DE PAGO";
                    // Each EditValue must be set; a null one throws here, and btnImprime_Click
                    // discards the exception.
                    String varplantel = cmbplantel.EditValue.ToString();
                    String vartipomov = cmbtipomov.EditValue.ToString();
                    String varconc = cmbConimprime.EditValue.ToString();
                    String varprov = cmbProvimprime.EditValue.ToString();
                    String varFini = Convert.ToDateTime(dateFechaini.EditValue).ToString("yyyy-MM-dd");
                    String varFfin = Convert.ToDateTime(dateFechafin.EditValue).ToString("yyyy-MM-dd");
                    // The template path is relative to the current working directory, which can
                    // differ from the executable's folder.
                    Stireppdf.Load(Environment.CurrentDirectory + "/Reportes/reportmov_cheques.mrt");
                    Stireppdf.ReportName = "Historial de Ordenes de Pago";
                    Stireppdf.ReportAlias = "mov_cheques";
                    Stireppdf.ScriptLanguage = StiReportLanguageType.CSharp;

                    dtUltimoReg = dso.JoinRecordset("CALL anglo.`consulta_mov`('orreceptores.plantel','') ");
                    // With no rows the report is not compiled, and the user sees a message
                    // instead.
                    if (dtUltimoReg.Rows.Count > 0)
                    {
                        // These variable names must match the ones defined in
                        // reportmov_cheques.mrt.
                        Stireppdf.Compile();
                        Stireppdf.RegBusinessObject("anglo", dtUltimoReg);
                        Stireppdf.Dictionary.Variables["vartitle"].Value = vartitle;
                        Stireppdf.Dictionary.Variables["varplantel"].Value = varplantel;
                        Stireppdf.Dictionary.Variables["vartipomov"].Value = vartipomov;
                        Stireppdf.Dictionary.Variables["varconc"].Value = varconc;
                        Stireppdf.Dictionary.Variables["varprov"].Value = varprov;
                        Stireppdf.Dictionary.Variables["varFini"].Value = varFini;
                        Stireppdf.Dictionary.Variables["varFfin"].Value = varFfin;
                        // This renders without the progress window, then opens the viewer.
                        Stireppdf.Render(false);
                        Stireppdf.Show();
                    }
                    else
                    {
                        XtraMessageBox.Show("No hay datos disponibles para mostrar!", "ASD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case 1:
                    break;
                case 2:
                    break;
            }
        }

        private void btnCancelimp_Click(object sender, EventArgs e)
        {
            //limpiar controles
            limpiar_vista_reportes();
        }

        //limpiar vista para los reportes
        private void limpiar_vista_reportes()
        {
            // Empty text clears the print filters before the print panel is hidden.
            cmbConimprime.EditValue = "";
            cmbProvimprime.EditValue = "";
            pnlImprimir.Visible = false;
        }

        /*obtenemos el catalogo de los conceptos de cheque*/
        private void obtener_catalogo_conceptos(DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            cmb.Properties.Items.Clear();
            DataTable dtConceptos = (DataTable)gloCatalogoConceptos(0);
            for (int i = 0; i < dtConceptos.Rows.Count; i++)
            {
                cmb.Properties.Items.Add(dtConceptos.Rows[i]["codcpt"].ToString());
            }
        }

        /*obtener el catalogo de los proveedores*/
        private void obtener_catalogo_prov(DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            cmb.Properties.Items.Clear();
            DataTable dtProveedores = (DataTable)gloCatalogoProveedores(0);
            for (int i = 0; i < dtProveedores.Rows.Count; i++)
            {
                cmb.Properties.Items.Add(dtProveedores.Rows[i]["idproveedor"].ToString());
            }
        }

        #endregion

        #region .: OPCIONES DEL MENU :.

        private void btnnuevomov_Click(object sender, EventArgs e)
        {
            btnsalircon.Visible = true;
            // cmbtipomov must hold a value here. This lookup sits outside the try blocks, and the
            // cases compare against the codmov text loaded into the combo ("1", "2", "3").
            switch (cmbtipomov.EditValue.ToString())
            {
                case "1":  //entrada
                    try
                    {
                        lblsaldo.Text = saldo_libro();
                        obtener_catalogo_conceptos(cmbcon);
                        obtener_catalogo_prov(cmbcon);
                        pnlcapturach.Visible = true;
                        // WTbl is cleared before adding, so it keeps exactly one capture row.
                        WTbl.Clear();
                        spnimporte.EditValue = 0.0;
                        // Only entries store a provider code; the other movement types leave that
                        // column unset.
                        DataRow drEntradas = WTbl.NewRow();
                        drEntradas["concepto"] = 0;
                        drEntradas["proveedor"] = 0;
                        // This runs after the catalogue lists are filled, so the combos end on the
                        // 0 placeholder. The save checks reject that value until the user picks a
                        // concept.
                        limpiezadedatos();
                        WTbl.Rows.Add(drEntradas);
                        _Conalta();
                        btnguardarcap.Focus();
                    }
                    catch (Exception ex)
                    {
                        Program.GBtxLog = "S99G05R - btnnuevomov_Click : " + ex.Message;
                        XtraMessageBox.Show("S99G05R - " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "2":  //salida(entrega de cheques)
                    try
                    {
                        lblsaldodepacta.Text = saldo_libro();
                        obtener_catalogo_conceptos(cmbcondep);
                        pnldepacta.Visible = true;
                        WTbl.Clear();
                        spnimportedepacta.EditValue = 0.0;
                        DataRow drEntregas = WTbl.NewRow();
                        drEntregas["concepto"] = 0;
                        WTbl.Rows.Add(drEntregas);
                        _Conalta();
                        spnimportedepacta.Focus();
                    }
                    catch (Exception ex)
                    {
                        Program.GBtxLog = "S99G27R - btnnuevomov_Click : " + ex.Message;
                        XtraMessageBox.Show("S99G27R - " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "3":  //positivo de cheques
                    try
                    {
                        lblsaldotpositivo.Text = saldo_libro();
                        obtener_catalogo_conceptos(cmbcontpositivo);
                        pnltpositivo.Visible = true;
                        spnimportetpositivo.EditValue = 0.0;
                        WTbl.Clear();
                        DataRow drTpositivo = WTbl.NewRow();
                        drTpositivo["concepto"] = 0;
                        WTbl.Rows.Add(drTpositivo);
                        _Conalta();
                        // The folio is suggested for the selected plantel. The caret goes to the
                        // end so typing adds to it instead of replacing it.
                        ctnfoliotpositivo.Text = numero_cheque_positivo(cmbplantel.EditValue.ToString());
                        ctnfoliotpositivo.SelectionStart = ctnfoliotpositivo.Text.Length;
                    }
                    catch (Exception ex)
                    {
                        Program.GBtxLog = "S99G28R - btnnuevomov_Click : " + ex.Message;
                        XtraMessageBox.Show("S99G28R - " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
            }
        }

        private void btnguardarcap_Click(object sender, EventArgs e)
        {
            switch (cmbtipomov.EditValue.ToString())
            {
                case "1":
                    // A type 1 save needs all of these: a concept other than "0", a chosen
                    // provider, a date, and an amount above zero. The amount is parsed from text
                    // with the current culture.
                    if (cmbcon.EditValue.ToString() != "0" && lblprov.Text != "" && datefeccapch.EditValue != null && datefeccapch.EditValue.ToString() != "" && Convert.ToDouble(spnimporte.EditValue.ToString()) > 0.0)
                    {
                        // The folio and the last argument go empty for entries. The date is sent
                        // as yyyy-MM-dd.
                        guardar_captura_cheques(_tipomov, cmbcon.EditValue.ToString(), cmbplantel.EditValue.ToString(), "", lblprov.Text, spnimporte.EditValue.ToString(), Convert.ToDateTime(datefeccapch.EditValue).ToString("yyyy-MM-dd"), ctobs.Text.ToString(), "");
                    }
                    else
                    {
                        XtraMessageBox.Show("Ingrese la información en todos los campos!.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
            }
        }

        //limpiar los datos
        private void limpiezadedatos()
        {
            // This resets every capture panel and the cancellation observations. The concept
            // combos go back to 0, the placeholder the save checks reject.
            lblcapturach.Text = "Captura de Cheques";
            lblconsulta.Text = "Consulta de Cheques";
            lblnumcheque.Text = "";
            spnimporte.EditValue = 0.0;
            cmbcon.EditValue = 0;
            lblprov.Text = "";
            ctobs.Text = "";
            spnimportedepacta.EditValue = 0.0;
            cmbcondep.EditValue = 0;
            ctobsdepacta.Text = "";
            txtFolio_Dep.Text = "";
            ctnfoliotpositivo.Text = "";
            spnimportetpositivo.EditValue = 0.0;
            cmbcontpositivo.EditValue = 0;
            ctobstpositivo.Text = "";
            ctobs_pnlcanc.Text = "";
        }

        private void btncancelarcap_Click(object sender, EventArgs e)
        {
            limpiar_pnlcapturach();
            pnlcapturach.Visible = false;
            _Consalir();
        }

        private void btnprov_Click(object sender, EventArgs e)
        {
            // The same centring is used for the provider panel, which is then brought in front of
            // the capture panel.
            pnlprov.Left = (groupControlmovch.ClientSize.Width - pnlprov.Width) / 2;
            pnlprov.Top = (groupControlmovch.ClientSize.Height - pnlprov.Height) / 2;
            pnlprov.Visible = true;
            pnlprov.BringToFront();
            // The button stays disabled while the provider panel is open; liberalabel enables it
            // again.
            btnprov.Enabled = false;
            // btnseleccionarprov copies Program.GBRS into lblprov. Clearing these globals first
            // means no earlier selection can carry over into this capture.
            Program.GBID = "";
            Program.GBRS = "";
            Program.GBGte = "";
            Program.GBCargo = "";
            Program.GBemail = "";
            Program.GBTel = "";
            Program.GBFax = "";
            Conprov();
            GrdviewProv();
            ActualizarGridProv();
            grvprov.Focus();
            // The first provider row is focused so a selection can be made without clicking.
            grvprov.FocusedRowHandle = 0;
        }
        #endregion

        #region .: MAQUINA DE MOSTRAR :.

        private void liberalabel()
        {
            // This gives back the provider button disabled in btnprov_Click and hides the panel.
            grcprov.Refresh();
            btnprov.Enabled = true;
            pnlprov.Visible = false;
        }

        private void GrdviewProv()
        {
            grvprov.Appearance.HeaderPanel.BackColor = _ptutoril.BackColor;
            grvprov.Appearance.HeaderPanel.ForeColor = _ptutoril.ForeColor;

            // Columns[2] may not exist. The empty catch keeps the settings already applied to the
            // first two columns.
            try
            {
                grvprov.Columns[0].Visible = true;
                grvprov.Columns[1].Visible = false;
                grvprov.Columns[2].Visible = true;
            }
            catch (Exception) { }
        }

        private void Conprov()
        {
            // Unlike GrdviewProv, this has no try, so the grid must already have at least two
            // columns here.
            grvprov.Columns[0].Visible = true;
            grvprov.Columns[1].Visible = false;
            grvprov.Columns[0].Visible = true;
        }

        #endregion

        #region .: GRDVIEW PROV :.
        private void ActualizarGridProv()
        {
            // The provider list query always uses the same fixed arguments.
            String wmloscatalogo = "CALL `consulta_proveedor`('2','anglo')";
            // This local table also hides the field WTbl; the provider list is kept apart from the
            // capture row.
            DataTable WTbl = new DataTable();
            WTbl = dso.RecordSet(wmloscatalogo);
            grcprov.Refresh();
            grcprov.DataSource = WTbl;
            grcprov.Refresh();
        }

        private void btnseleccionarprov_Click(object sender, EventArgs e)
        {
            switch (cmbtipomov.EditValue.ToString())
            {
                case "1":
                    // Adding "" turns a null Program.GBRS into an empty label.
                    lblprov.Text = Program.GBRS + "";
                    liberalabel();
                    ctobs.Focus();
                    break;
            }
        }

        private void btncancelarprov_Click(object sender, EventArgs e)
        {
            // Cancelling drops the selected provider, so the type 1 save check (empty lblprov)
            // blocks saving until a new one is chosen.
            liberalabel();
            Program.GBID = "";
            Program.GBRS = "";
            lblprov.Text = Program.GBRS + "";
        }

        private void grcmov_cheques_DoubleClick(object sender, EventArgs e)
        {
            // This guard stops a double-click on an empty grid from reading cells of a row that
            // does not exist.
            if (grdvmov_cheques.RowCount > 0)
            {
                switch (cmbtipomov.EditValue.ToString())
                {
                    case "1":  //entrada
                        limpiar_vista_reportes();
                        try
                        {
                            WTbl.Clear();
                            // Entries read the "debe" column; types 2 and 3 read "haber". A null
                            // cell makes ToString throw, and the catch below logs it under the
                            // case's code.
                            spnimporte.EditValue = Convert.ToDouble(grdvmov_cheques.GetFocusedRowCellValue("debe").ToString());
                            lblsaldo.Text = saldo_libro();
                            lblcapturach.Text = "Modificar Cheque:";
                            lblnumcheque.Text = grdvmov_cheques.GetFocusedRowCellValue("ncheque").ToString();
                            Int32 _codcon = Convert.ToInt32(grdvmov_cheques.GetFocusedRowCellValue("codcon").ToString());
                            Int32 _codpro = Convert.ToInt32(grdvmov_cheques.GetFocusedRowCellValue("codpr").ToString());
                            obtener_catalogo_conceptos(cmbcon);
                            obtener_catalogo_prov(cmbcon);
                            // The concept code is set as an integer. The save check compares its
                            // ToString() with "0".
                            cmbcon.EditValue = _codcon;
                            lblprov.Text = grdvmov_cheques.GetFocusedRowCellValue("nombre").ToString();
                            ctobs.Text = grdvmov_cheques.GetFocusedRowCellValue("observaciones").ToString();
                            datefeccapch.EditValue = grdvmov_cheques.GetFocusedRowCellValue("fechamov").ToString();
                            btncancelarmov.Enabled = true;
                            pnlcapturach.Visible = true;
                            // After an existing movement is loaded, save and new are disabled and
                            // only cancel remains for it.
                            _Conconsultach();
                            spnimporte.Focus();
                            // The row is added last. If any earlier read fails, WTbl stays empty
                            // after the Clear above.
                            DataRow dr = WTbl.NewRow();
                            dr["concepto"] = _codcon;
                            dr["proveedor"] = _codpro;
                            WTbl.Rows.Add(dr);
                        }
                        catch (Exception ex)
                        {
                            Program.GBtxLog = "S99G17R - grcmov_cheques_DoubleClick : " + ex.Message;
                            XtraMessageBox.Show("S99G17R - " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case "2":  //salida
                        limpiar_vista_reportes();
                        try
                        {
                            WTbl.Clear();
                            spnimportedepacta.EditValue = Convert.ToDouble(grdvmov_cheques.GetFocusedRowCellValue("haber").ToString());
                            lblsaldodepacta.Text = saldo_libro();
                            lbldepacta.Text = "Modificar Depósito:";
                            txtFolio_Dep.Text = grdvmov_cheques.GetFocusedRowCellValue("ncheque").ToString();
                            Int32 _codcon = Convert.ToInt32(grdvmov_cheques.GetFocusedRowCellValue("codcon").ToString());
                            obtener_catalogo_conceptos(cmbcondep);
                            cmbcondep.EditValue = _codcon;
                            ctobsdepacta.Text = grdvmov_cheques.GetFocusedRowCellValue("observaciones").ToString();
                            datefecdepcta.EditValue = grdvmov_cheques.GetFocusedRowCellValue("fechamov").ToString();
                            btncancelarmov.Enabled = true;
                            pnldepacta.Visible = true;
                            _Conconsultach();
                            spnimportedepacta.Focus();
                            DataRow dr = WTbl.NewRow();
                            dr["concepto"] = _codcon;
                            WTbl.Rows.Add(dr);
                        }
                        catch (Exception ex)
                        {
                            Program.GBtxLog = "S99G29R - grcmov_cheques_DoubleClick : " + ex.Message;
                            XtraMessageBox.Show("S99G29R - " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    case "3":  //positivo de cheques
                        limpiar_vista_reportes();
                        try
                        {
                            WTbl.Clear();
                            Int32 _codcon = Convert.ToInt32(grdvmov_cheques.GetFocusedRowCellValue("codcon").ToString());
                            spnimportetpositivo.EditValue = Convert.ToDouble(grdvmov_cheques.GetFocusedRowCellValue("haber").ToString());
                            lblsaldotpositivo.Text = saldo_libro();
                            ctnfoliotpositivo.Text = grdvmov_cheques.GetFocusedRowCellValue("ncheque").ToString();
                            obtener_catalogo_conceptos(cmbcontpositivo);
                            cmbcontpositivo.EditValue = _codcon;
                            ctobstpositivo.Text = grdvmov_cheques.GetFocusedRowCellValue("observaciones").ToString();
                            datefectpositivo.EditValue = grdvmov_cheques.GetFocusedRowCellValue("fechamov").ToString();
                            btncancelarmov.Enabled = true;
                            pnltpositivo.Visible = true;
                            _Conconsultach();
                            DataRow dr = WTbl.NewRow();
                            dr["concepto"] = _codcon;
                            WTbl.Rows.Add(dr);
                        }
                        catch (Exception ex)
                        {
                            Program.GBtxLog = "S99G30R - grcmov_cheques_DoubleClick : " + ex.Message;
                            XtraMessageBox.Show("S99G30R - " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        break;
                    // Cancellation rows open nothing on double-click; that mode uses
                    // pnlcancelacionch instead.
                    case "4":  //cancelacion de cheque

                        break;
                }
            }
        }

        #endregion

        #region .: REPORTES :.

        private void btnImprime_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while building or showing the report ends here with no log entry and
                // no message.
                _CargardatosReporte();
            }
            catch
            {
            }
        }
        #endregion

        #region .: ORRENES DE ENTREGA DE CHEQUES(EGRESOS) :.

        private void cmbcondep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the typed text matches no list item, the value is put back to 0, so the check in
            // btnguardardepacta_Click rejects it.
            if (cmbcondep.SelectedIndex < 0)
                cmbcondep.EditValue = 0;
        }

        private void btncancelardepacta_Click(object sender, EventArgs e)
        {
            limpiar_pnldepacta();
            pnldepacta.Visible = false;
            _Consalir();
        }

        private void btnguardardepacta_Click(object sender, EventArgs e)
        {
            // Deposits do not require a folio; txtFolio_Dep is passed as typed, even when empty.
            if (cmbcondep.EditValue.ToString() != "0" && datefecdepcta.EditValue != null && datefecdepcta.EditValue.ToString() != "" && Convert.ToDouble(spnimportedepacta.EditValue.ToString()) > 0.0)
            {
                guardar_captura_depacta(_tipomov, cmbcondep.EditValue.ToString(), cmbplantel.EditValue.ToString(), txtFolio_Dep.Text, "", spnimportedepacta.EditValue.ToString(), Convert.ToDateTime(datefecdepcta.EditValue).ToString("yyyy-MM-dd"), ctobsdepacta.Text.ToString(), "");
            }
            else
            {
                XtraMessageBox.Show("Ingrese la información en todos los campos!.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region .: POSITIVO DE CHEQUES :.

        private void cmbcontpositivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbconchequesNP_SelectedIndexChanged(sender, e);
        }

        private void btncancelartpositivo_Click(object sender, EventArgs e)
        {
            limpiar_tpositivo();
            pnltpositivo.Visible = false;
            _Consalir();
        }

        private void ctnfoliotpositivo_Leave(object sender, EventArgs e)
        {
            //mandamos a validar el folio del cheque
            if (validacion_num_cheque_star(cmbplantel.EditValue.ToString(), ctnfoliotpositivo.Text) == false)
            {
                ctnfoliotpositivo.Text = "";
                ctnfoliotpositivo.Focus();
            }
        }

        private void ctnfoliotpositivo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters and punctuation are blocked. Digits, spaces, symbols such as '+' and control
            // keys like Backspace still pass.
            if (Char.IsLetter(e.KeyChar) || Char.IsPunctuation(e.KeyChar))
                e.Handled = true;

            if (Char.IsSeparator(e.KeyChar))
                e.Handled = false;
        }

        private void btnguardartpositivo_Click(object sender, EventArgs e)
        {
            // Unlike deposits, a positivo save requires a non-empty folio.
            if (cmbcontpositivo.EditValue.ToString() != "0" && ctnfoliotpositivo.Text != "" && datefectpositivo.EditValue != null && datefectpositivo.EditValue.ToString() != "" && Convert.ToDouble(spnimportetpositivo.EditValue.ToString()) > 0.0)
            {
                guardar_captura_tpositivo(_tipomov, cmbcontpositivo.EditValue.ToString(), cmbplantel.EditValue.ToString(), ctnfoliotpositivo.Text, "", spnimportetpositivo.EditValue.ToString(), Convert.ToDateTime(datefectpositivo.EditValue).ToString("yyyy-MM-dd"), ctobstpositivo.Text.ToString(), "");
            }
            else
            {
                XtraMessageBox.Show("Ingrese la información en todos los campos!.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region .: CANCELAR CHEQUE NORMAL :.

        private void ConCancelarchq()
        {
            // The cancellation panel is centred the same way as the print panel.
            pnlcancelacionch.Left = (groupControlmovch.ClientSize.Width - pnlcancelacionch.Width) / 2;
            pnlcancelacionch.Top = (groupControlmovch.ClientSize.Height - pnlcancelacionch.Height) / 2;
            pnlcancelacionch.Visible = true;
        }

        #endregion

        #region .: DISEÑO :.


        private DevExpress.XtraEditors.GroupControl groupControlmovch;
        private DevExpress.XtraEditors.SimpleButton btncancelarmov;
        private DevExpress.XtraEditors.SimpleButton btnnuevomov;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.PanelControl pnlImprimir;
        private DevExpress.XtraEditors.DateEdit dateFechaini;
        private DevExpress.XtraEditors.SimpleButton btnCancelimp;
        private DevExpress.XtraEditors.SimpleButton btnImprime;
        private DevExpress.XtraEditors.ComboBoxEdit cmbConimprime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.DateEdit dateFechafin;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProvimprime;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.PanelControl pnlcancelacionch;
        private DevExpress.XtraEditors.DateEdit datefeccanch;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblnumcheque_pnlcanc;
        private System.Windows.Forms.Label lblimporte_pnlcanc;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton bntcancelar_pnlcanc;
        private DevExpress.XtraEditors.SimpleButton btncancelarch_pnlcanc;
        private System.Windows.Forms.Label lblprov_pnlcanc;
        private DevExpress.XtraEditors.TextEdit ctobs_pnlcanc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblsaldo_pnlcanc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblconcepto_pnlcanc;
        private System.Windows.Forms.Label lblfecha_pnlcanc;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbplantel;
        private DevExpress.XtraGrid.GridControl grcmov_cheques;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvmov_cheques;
        private DevExpress.XtraGrid.Columns.GridColumn fecha;
        private DevExpress.XtraGrid.Columns.GridColumn descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn cheque;
        private DevExpress.XtraGrid.Columns.GridColumn foliocash;
        private DevExpress.XtraGrid.Columns.GridColumn debe;
        private DevExpress.XtraGrid.Columns.GridColumn haber;
        private DevExpress.XtraGrid.Columns.GridColumn saldo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtcolsaldo;
        private DevExpress.XtraGrid.Columns.GridColumn observaciones;
        private System.Windows.Forms.Label lbltipomov;
        private DevExpress.XtraEditors.ComboBoxEdit cmbtipomov;
        private System.Windows.Forms.Label lblfecha;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.PanelControl pnldepacta;
        private DevExpress.XtraEditors.DateEdit datefecdepcta;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit txtFolio_Dep;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.ComboBoxEdit cmbcondep;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.SpinEdit spnimportedepacta;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btncancelardepacta;
        private DevExpress.XtraEditors.SimpleButton btnguardardepacta;
        private DevExpress.XtraEditors.TextEdit ctobsdepacta;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblsaldodepacta;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lbldepacta;
        private DevExpress.XtraEditors.PanelControl pnlprov;
        private DevExpress.XtraGrid.GridControl grcprov;
        private DevExpress.XtraGrid.Views.Grid.GridView grvprov;
        private DevExpress.XtraGrid.Columns.GridColumn nombre;
        private DevExpress.XtraGrid.Columns.GridColumn razonsocial;
        private DevExpress.XtraEditors.SimpleButton btncancelarprov;
        private DevExpress.XtraEditors.SimpleButton btnseleccionarprov;
        private DevExpress.XtraEditors.PanelControl pnltpositivo;
        private DevExpress.XtraEditors.DateEdit datefectpositivo;
        private System.Windows.Forms.Label lblfechoy;
        private DevExpress.XtraEditors.TextEdit ctnfoliotpositivo;
        private DevExpress.XtraEditors.SpinEdit spnimportetpositivo;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SimpleButton btncancelartpositivo;
        private DevExpress.XtraEditors.SimpleButton btnguardartpositivo;
        private DevExpress.XtraEditors.TextEdit ctobstpositivo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbcontpositivo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblsaldotpositivo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblnfoliotpositivo;
        private System.Windows.Forms.Label lbltpositivo;
        private DevExpress.XtraEditors.PanelControl pnlcapturach;
        private DevExpress.XtraEditors.DateEdit datefeccapch;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblconsulta;
        private DevExpress.XtraEditors.SimpleButton btnsalircon;
        private DevExpress.XtraEditors.SpinEdit spnimporte;
        private System.Windows.Forms.Label lblimporte;
        private DevExpress.XtraEditors.SimpleButton btncancelarcap;
        private DevExpress.XtraEditors.SimpleButton btnguardarcap;
        private System.Windows.Forms.Label lblprov;
        private DevExpress.XtraEditors.SimpleButton btnprov;
        private DevExpress.XtraEditors.TextEdit ctobs;
        private DevExpress.XtraEditors.ComboBoxEdit cmbcon;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblsaldo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblnumcheque;
        private System.Windows.Forms.Label lblcapturach;

        #endregion

    }
}
