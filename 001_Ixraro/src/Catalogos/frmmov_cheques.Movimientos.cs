/*
 * Keeps the check-account ledger of one center: on load it lists the centers the user may access,
 * and picking a center reloads the movement grid with a running balance. "New movement" loads the
 * movement types, and choosing one opens a capture panel through inipanel. Each save button
 * validates its panel, inserts through insertcheque and rebuilds the grid. The handlers share form
 * fields: query, MyCentros, MyMovimientos, MyTempo, MyTemporal, TipoMovi, iconcepto, prove,
 * chequecad, nSaldo and fecha_hoy. MyCentros must be loaded before any handler reads a row at
 * cmbplantel.SelectedIndex.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MySql.Data.MySqlClient;

namespace Ixraro.Catalogos
{
    public partial class frmmov_cheques : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds MyTemporal from an array of column names. Rows and then columns are cleared, so
        /// each call starts from an empty table. debe, haber and saldo become Decimal columns and
        /// every other name becomes a String column.
        /// </summary>
        private void CreaTabla(String[] nColum)
        {
            MyTemporal.Clear();
            MyTemporal.Columns.Clear();
            string nColumn;
            for (int i = 0; i < nColum.Length; i++)
            {
                nColumn = nColum[i].ToString();
                System.Data.DataColumn col = new System.Data.DataColumn();
                if (nColumn.Equals("debe") || nColumn.Equals("haber") || nColumn.Equals("saldo"))
                {
                    col.DataType = System.Type.GetType("System.Decimal");
                }
                else
                {
                    col.DataType = System.Type.GetType("System.String");
                }
                col.ColumnName = nColumn;
                MyTemporal.Columns.Add(col);
            }
        }

        /// <summary>
        /// Reads every movement of the selected center in date order and copies the rows into
        /// MyTemporal, which gets one extra saldo column. The grid is then bound to that table and
        /// the final balance is left in nSaldo for the capture panels.
        /// </summary>
        public void inigrcmovcheques()
        {
            int i;
            decimal n;
            n = 0;

            System.Data.DataRow au_row;

            // Unbinding the grid first means it never shows MyTemporal while CreaTabla is clearing
            // and rebuilding it.
            grcmov_cheques.DataSource = null;

            // The query returns 12 columns, from fechamov to signo, so 13 slots hold them plus the
            // saldo column.
            String[] MyColum = new String[13];
            // The folio goes into foliocash when the movement type has fc='f' and into ncheque
            // when fc='c', and the other column gets 0. The amount lands in debe for signo '+' and
            // in haber for '-'. An ncheque of 0 is what inipanel case "4" reads as "not a check".
            query = "select a.fechamov,a.idcatmov,b.descripcion,if(b.fc='f',folio,0) as foliocash, if(b.fc='c',folio,0) as ncheque," +
                      "format(if(b.signo='+',importe,0),2) as debe, format(if(b.signo='-',importe,0),2) as haber,a.importe," +
                      "a.observaciones,a.idprov,a.idconcepto,b.signo from movimientos_cheques as a join catmov_cheques as b on a.idcatmov = b.idcatmov where a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " order by fechamov";
            MyTempo = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

            for (i = 0; i < MyTempo.Table.Columns.Count; i++)
            {
                MyColum[i] = MyTempo.Table.Columns[i].ColumnName;
            }

            // After the copy loop, i equals the query's column count (12), so saldo fills the last
            // slot.
            MyColum[i] = "saldo";
            CreaTabla(MyColum);

            for (i = 0; i < MyTempo.Table.Rows.Count; i++)
            {
                au_row = MyTemporal.NewRow();
                for (int j = 0; j < MyTemporal.Columns.Count; j++)
                {
                    // Columns 0 to 11 are copied as text. Column 12 is saldo, which takes the
                    // running total n after this row's importe is added or subtracted by its
                    // signo. For example, rows +1000 and -250 give saldo 1000 and then 750.
                    if (j < 12)
                    {
                        au_row[j] = MyTempo.Table.Rows[i][j].ToString();
                    }
                    else
                    {
                        if (MyTempo.Table.Rows[i]["signo"].ToString() == "+")
                        {
                            n = n + Convert.ToDecimal(MyTempo.Table.Rows[i]["importe"].ToString());
                        }
                        else
                        {
                            n = n - Convert.ToDecimal(MyTempo.Table.Rows[i]["importe"].ToString());
                        }
                        au_row[j] = n.ToString();
                    }
                }
                MyTemporal.Rows.Add(au_row);
            }

            grcmov_cheques.DataSource = MyTemporal;
            // With no movements, n stays 0 and nSaldo is "0". btnguardarcap then refuses any check
            // because its balance label shows "0".
            nSaldo = n.ToString();

            // Focus goes to the last row, which is the latest movement because of the order by
            // fechamov.
            if (grdvmov_cheques.RowCount > 0)
            {
                grdvmov_cheques.MoveLast();
                grdvmov_cheques.FocusedRowHandle = grdvmov_cheques.RowCount - 1;
            }

            grdvmov_cheques.Focus();
        }      

        /// <summary>
        /// Opens the capture panel that matches TipoMovi, the idcatmov chosen in cmbtipomov. Each
        /// branch fills its concept combo from conceptos_cheques, shows the current balance,
        /// defaults the date to objFrmmain.nFecha and disables the grid and the cancel-movement
        /// button while the panel is open.
        /// </summary>
        public void inipanel()
        {
            // Types "1" and "2" share pnltpositivo and cmbcontpositivo. Only the panel caption
            // differs between them.
            if (TipoMovi == "1")
            {
                spnimportetpositivo.Properties.MaxValue = 999999999;
                spnimportetpositivo.Properties.MinValue = 0;

                lbltpositivo.Text = "Transpaso Positivo";
                lblsaldotpositivo.Text = nSaldo;
                btncancelarmov.Enabled = false;
                pnltpositivo.Location = new Point(50, 333);
                pnltpositivo.Visible = true;
                datefectpositivo.DateTime = Convert.ToDateTime(objFrmmain.nFecha);

                cmbcontpositivo.Properties.Items.Clear();
                this.grcmov_cheques.Enabled = false;

                query = "select descripcion from conceptos_cheques order by clave";
                MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyMovimientos.Table.Rows.Count; i++)
                {
                    cmbcontpositivo.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
                }
                cmbcontpositivo.SelectedIndex = 0;
            }
            else if (TipoMovi == "2")
            {
                spnimportetpositivo.Properties.MaxValue = 999999999;
                spnimportetpositivo.Properties.MinValue = 0;

                lbltpositivo.Text = "Transpaso Negativo";
                lblsaldotpositivo.Text = nSaldo;
                btncancelarmov.Enabled = false;
                pnltpositivo.Location = new Point(50, 333);
                pnltpositivo.Visible = true;
                datefectpositivo.DateTime = Convert.ToDateTime(objFrmmain.nFecha);

                cmbcontpositivo.Properties.Items.Clear();
                this.grcmov_cheques.Enabled = false;

                query = "select descripcion from conceptos_cheques order by clave";
                MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyMovimientos.Table.Rows.Count; i++)
                {
                    cmbcontpositivo.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
                }
                cmbcontpositivo.SelectedIndex = 0;
            }
            else if (TipoMovi == "3")
            {
                // The next check number is the highest fc='c' folio of this center plus one,
                // padded to 7 digits. A maximum of 41 gives "0000042". With no checks, ifnull
                // returns 0 and the result is "0000001". chequecad is later stored as the folio by
                // btnguardarcap.
                query = "select ifnull(max(a.folio),0) as folio from movimientos_cheques as a join catmov_cheques as b on a.idcatmov = b.idcatmov where b.fc='c' and a.idtbCentros=" + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"];
                MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                chequecad = Convert.ToString(Convert.ToInt32(MyMovimientos.Table.Rows[0]["folio"].ToString()) + 1).PadLeft(7, '0');

                lblnumcheque.Text = chequecad;
                lblsaldo.Text = nSaldo;

                spnimporte.Properties.MaxValue = 999999999;
                spnimporte.Properties.MinValue = 0;
                btncancelarmov.Enabled = false;
                datefeccapch.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
                pnlcapturach.Location = new Point(50, 333);
                pnlcapturach.Visible = true;
                cmbcon.Properties.Items.Clear();
                this.grcmov_cheques.Enabled = false;

                query = "select descripcion from conceptos_cheques order by clave";
                MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyMovimientos.Table.Rows.Count; i++)
                {
                    cmbcon.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
                }
                cmbcon.SelectedIndex = 0;
            }
            else if (TipoMovi == "4")
            {
                // Cancelling a check needs a focused grid row whose ncheque is not "0". Nothing
                // opens when no row has focus.
                if (grdvmov_cheques.FocusedRowHandle >= 0)
                {
                    if (grdvmov_cheques.GetRowCellValue(grdvmov_cheques.FocusedRowHandle,"ncheque").ToString() == "0")
                    {
                        MessageBox.Show("El registro seleccionado no es un cheque", "Error al seleccionar cheque", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        datefeccanch.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
                        pnlcancelacionch.Location = new Point(50, 333);
                        pnlcancelacionch.Visible = true;
		    		    this.ctobs_pnlcanc.Text = "";
                        // Finds the original check by folio and center, limited to fc='c' types,
                        // and joins it to its concept and provider so the panel can show them.
                        query = "select a.folio, a.fechamov, b.descripcion, a.idconcepto, a.importe, c.nombre, a.idprov from movimientos_cheques as a join conceptos_cheques as b on a.idconcepto = b.idconcepto join prov_cheques as c on a.idprov = c.idprov join catmov_cheques as d on a.idcatmov = d.idcatmov where a.folio = '" + grdvmov_cheques.GetRowCellValue(grdvmov_cheques.FocusedRowHandle, "ncheque").ToString() + "' and a.idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + " and d.fc = 'c'";
                        MyTempo = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        lblnumcheque_pnlcanc.Text = MyTempo.Table.Rows[0]["folio"].ToString();
                        lblfecha_pnlcanc.Text = MyTempo.Table.Rows[0]["fechamov"].ToString();
                        lblconcepto_pnlcanc.Text = MyTempo.Table.Rows[0]["descripcion"].ToString();
                        lblprov_pnlcanc.Text = MyTempo.Table.Rows[0]["nombre"].ToString();
                        lblimporte_pnlcanc.Text = MyTempo.Table.Rows[0]["importe"].ToString();
                        // The concept and provider of the original check are kept so the
                        // cancelling movement is inserted with the same ids.
                        iconcepto = MyTempo.Table.Rows[0]["idconcepto"].ToString();
                        prove = MyTempo.Table.Rows[0]["idprov"].ToString();

                        lblsaldo_pnlcanc.Text = nSaldo;
                        btncancelarmov.Enabled = false;
                    }
                }
            }
            else if (TipoMovi == "5" | TipoMovi == "6")
            {
                query = "select descripcion from conceptos_cheques order by clave";
                MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyMovimientos.Table.Rows.Count; i++)
                {
                    cmbcondep.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
                }
                cmbcondep.SelectedIndex = 0;

                btncancelarmov.Enabled = false;

                datefecdepcta.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
                pnldepacta.Location = new Point(50, 333);
                pnldepacta.Visible = true;
                lblsaldodepacta.Text = nSaldo;
                ctobsdepacta.Text = "";
            }
        }   
     
        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }        

        private void frmmov_cheques_Closed(object sender, EventArgs e)
        {
            // Clears the reference held in m_nfrmmov_cheques so it no longer points to this closed
            // form.
            m_nfrmmov_cheques = null;
        }

        private void frmmov_cheques_Load(object sender, EventArgs e)
        {
            lblfecha.Text = objFrmmain.nFecha;
            // The default date is the SQL text NOW(). Each save handler overwrites it with the
            // date chosen in its panel before calling insertcheque.
            fecha_hoy = "NOW()";

            // nLoadcombos decides whether the user may switch centers. The same flag picks the
            // movement-type set in btnnuevomov.
            cmbplantel.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);

            mostrar(); 

            // Lists only the centers linked to the current user whose status row has Accesa = 1,
            // ordered by id. The combo index is used as a row index into this table throughout the
            // form.
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros";
            MyCentros = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            
            if (MyCentros.errors.Length != 0)
            {
                MessageBox.Show("Haz perdido tu conexion comunicate con tu administrador...", "Error de conexion....");
            }
            else
            {
                // Items are added in the same order as the rows of MyCentros, which keeps combo
                // index and row index aligned. nIndex marks the user's current center and keeps
                // its earlier value if no row matches.
                for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
                {
                    cmbplantel.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                    if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                    {
                        nIndex = i;
                    }
                }
                // Setting SelectedIndex raises cmbplantel_SelectedIndexChanged, and that handler
                // loads the grid for the chosen center.
                cmbplantel.SelectedIndex = nIndex;
            }
        }      
    

        /// <summary>
        /// When the center changes, the handler shows that center's last update time, hides every
        /// capture panel and the type selector, and reloads the movement grid.
        /// </summary>
        private void cmbplantel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbplantel.SelectedIndex >= 0)
            {
                // The center is looked up by its display name. The escaping keeps a quote in the
                // name from ending the SQL string.
                query = "select ultima_actualizacion as fact from tbCentros where Centro = '" + MySqlHelper.EscapeString(cmbplantel.SelectedItem.ToString()) + "'";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                lblfecha.Text = MySelect.Table.Rows[0]["fact"].ToString();
                lblfecha.Visible = true;
                // The first 10 characters of the timestamp are compared with the session date.
                // Green means the center was updated on that date, and tomato means it was not.
                if (lblfecha.Text.Substring(0, 10).ToString() == objFrmmain.nFecha)
                {
                    lblfecha.ForeColor = Color.Green;
                }
                else
                {
                    lblfecha.ForeColor = Color.Tomato;
                }
                btnnuevomov.Enabled = true;
                pnlcancelacionch.Visible = false;
                pnlcapturach.Visible = false;
                pnldepacta.Visible = false;
                pnlprov.Visible = false;
                pnltpositivo.Visible = false;
                lbltipomov.Visible = false;
                cmbtipomov.Visible = false;
                inigrcmovcheques();
            }
        }      

        /// <summary>
        /// The chosen index is read as a row of MyMovimientos, which btnnuevomov filled in the same
        /// order as the combo items. Locking the combo keeps the type fixed while its panel is
        /// open.
        /// </summary>
        private void cmbtipomov_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbtipomov.SelectedIndex >= 0)
            {
                TipoMovi = MyMovimientos.Table.Rows[cmbtipomov.SelectedIndex]["idcatmov"].ToString();
                cmbtipomov.Enabled = false;
                inipanel();
            }
        }
        
        /// <summary>
        /// Resetting the items and setting the index to -1 means the next pick always raises
        /// SelectedIndexChanged, even if it matches the previous choice.
        /// </summary>
        private void btnnuevomov_Click(object sender, EventArgs e)
        {
            cmbtipomov.Properties.Items.Clear();
            cmbtipomov.SelectedIndex = -1;

            // Users without center switching get catmov_cheques types with tipomov=2. All other
            // users get tipomov=1.
            if (!Convert.ToBoolean(objFrmmain.nLoadcombos))
            {
                query = "select idcatmov,descripcion from catmov_cheques where tipomov=2";
            }
            else
            {
                query = "select idcatmov,descripcion from catmov_cheques where tipomov=1";
            }
            // MyMovimientos must hold this type list when cmbtipomov fires. The choice also
            // disables cmbtipomov until this handler reloads the list.
            MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int i = 0; i < MyMovimientos.Table.Rows.Count; i++)
            {
                cmbtipomov.Properties.Items.Add(MyMovimientos.Table.Rows[i]["descripcion"].ToString());
            }
            lbltipomov.Visible = true;
            cmbtipomov.Visible = true;
            cmbtipomov.Enabled = true;
            grcmov_cheques.Enabled = false;
            btnnuevomov.Enabled = false;
            btncancelarmov.Enabled = true;
            btnImprimir.Enabled = false;
        }

        /// <summary>
        /// Backs out of choosing a type. pnlcapturach is the only capture panel this handler hides.
        /// </summary>
        private void btncancelarmov_Click(object sender, EventArgs e)
        {
            btnnuevomov.Enabled = true;
            pnlcapturach.Visible = false;
            lbltipomov.Visible = false;
            cmbtipomov.Visible = false;
            grcmov_cheques.Enabled = true;
            btncancelarmov.Enabled = false;
            cmbtipomov.Properties.Items.Clear();
            btnImprimir.Enabled = true;
        }        

        /// <summary>
        /// Opens the provider picker for the check panel. The check panel stays disabled until a
        /// provider is chosen or the picker is closed.
        /// </summary>
        private void btnprov_Click(object sender, EventArgs e)
        {
            pnlcapturach.Enabled = false;
            lblprov.Text = "";
            // Only active providers (status_prov = 1) of the selected center are offered.
            query = "select idprov,nombre,razon_social from prov_cheques where status_prov = 1 and idtbCentros = " + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + "";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            grcprov.DataSource = MySelect.Table;
            // Focusing the last row raises grvprov_FocusedRowChanged, which sets Handled, so
            // "select" works even if the user clicks no row.
            if (grvprov.RowCount > 0)
            {
                grvprov.FocusedRowHandle = grvprov.RowCount - 1;
            }
            if (MySelect.Table.Rows.Count > 0)
            {
                pnlprov.Location = new Point(5, 333);
                pnlprov.Visible = true;
            }
            else
            {
                MessageBox.Show("No existen proveedores para éste plantel \n Consulte sus proveedores activos", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pnlcapturach.Enabled = true;
            }
        }

        /// <summary>
        /// Turns the chosen concept description into its idconcepto. The result is kept in
        /// iconcepto for insertcheque, and saving is enabled only once a concept is chosen.
        /// </summary>
        private void cmbcon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbcon.SelectedItem == null) return;
            query = "select idconcepto from conceptos_cheques where descripcion = '" + MySqlHelper.EscapeString(cmbcon.SelectedItem.ToString()) + "'";
            MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            iconcepto = MyMovimientos.Table.Rows[0]["idconcepto"].ToString();
            btnguardarcap.Enabled = true;
        }        

        /// <summary>
        /// Resets every field of the check panel, closes it and restores the main buttons and the
        /// grid.
        /// </summary>
        private void btncancelarcap_Click(object sender, EventArgs e)
        {
            lblnumcheque.Text = "";
            lblsaldo.Text = "";
            lblprov.Text = "";
            this.ctobs.Text = "";
            cmbcon.Properties.Items.Clear();
            cmbcon.EditValue = "";
            pnlcapturach.Visible = false;
            btncancelarmov.Enabled = true;
            btnnuevomov.Enabled = true;
            grcmov_cheques.Enabled = true;
            spnimporte.Value = 0;
            btnguardarcap.Enabled = false;
            lbltipomov.Visible = false;
            cmbtipomov.Visible = false;
        }

        private void btncancelarprov_Click(object sender, EventArgs e)
        {
            pnlcapturach.Enabled = true;
            pnlprov.Visible = false;
        }

        /// <summary>
        /// Handled is the last focused row of grvprov. prove gets that row's idprov, and the label
        /// gets the name that btnguardarcap checks.
        /// </summary>
        private void btnseleccionarprov_Click(object sender, EventArgs e)
        {
            pnlprov.Visible = false;
            pnlcapturach.Enabled = true;
            prove = grvprov.GetRowCellValue(Handled, "idprov").ToString();
            lblprov.Text = grvprov.GetRowCellValue(Handled, "nombre").ToString();
        }        

        /// <summary>
        /// Checks in order: balance label not "0", amount not "0", amount not above the balance,
        /// provider chosen. Only when all four pass is the check inserted.
        /// </summary>
        private void btnguardarcap_Click(object sender, EventArgs e)
        {
            if (lblsaldo.Text == "0")
            {
                MessageBox.Show("Tu saldo se ha agotado... No se puede realizar el cheque", "Saldo Agotado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (spnimporte.Text == "0")
            {
                MessageBox.Show("No se puede realizar un cheque por cero", "Cantidad erronea", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (decimal.Parse(lblsaldo.Text) < decimal.Parse(spnimporte.Text))
            {
                MessageBox.Show("Saldo insuficuente Para la Captura de Este Cheque...", "Cantidad erronea", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (lblprov.Text == "")
            {
                MessageBox.Show("Favor de seleccionar un proveedor...", "Datos incompletos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The date text is read as day, month and year at fixed positions (dd?MM?yyyy) and
                // rebuilt as yyyy-MM-dd. The server time from hora_server is then appended.
                fecha_hoy = datefeccapch.Text.Substring(6, 4) + "-" + datefeccapch.Text.Substring(3, 2) + "-" + datefeccapch.Text.Substring(0, 2) + " " + hora_server();
                if (insertcheque(spnimporte.Text, chequecad, iconcepto, prove, this.ctobs.Text))
                {
                    inigrcmovcheques();
                    btnnuevomov.Enabled = true;
                    pnlcancelacionch.Visible = false;
                    lbltipomov.Visible = false;
                    cmbtipomov.Visible = false;
                    grcmov_cheques.Enabled = true;
                    btncancelarmov.Enabled = false;
                    cmbtipomov.Properties.Items.Clear();
                    MessageBox.Show("Nuevo Registro Agregado con Exito...", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Runs whether or not the insert succeeded, so the check panel is always reset and
                // closed after a save attempt.
                btncancelarcap_Click(sender, e);
            }
        }

        /// <summary>
        /// Stores the provider grid's focused row for btnseleccionarprov.
        /// </summary>
        private void grvprov_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Handled = e.FocusedRowHandle;
        }

        /// <summary>
        /// Keeps the movement grid's focused row handle in foco.
        /// </summary>
        private void grdvmov_cheques_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            foco = grdvmov_cheques.FocusedRowHandle;
        }

        /// <summary>
        /// Closes the cancellation panel without writing anything and gives back the grid and the
        /// main buttons.
        /// </summary>
        private void bntcancelar_pnlcanc_Click(object sender, EventArgs e)
        {
            pnlcancelacionch.Visible = false;
            cmbtipomov.Visible = false;
            lbltipomov.Visible = false;
            btnnuevomov.Enabled = true;
            grcmov_cheques.Enabled = true;
            btncancelarmov.Enabled = true;
        }       

        /// <summary>
        /// Writes one row to movimientos_cheques for the selected center, with type TipoMovi, date
        /// fecha_hoy and last_update NOW(). The check save, the check cancellation and the deposit
        /// save all use it.
        /// </summary>
        private bool insertcheque(String nImporteinsert, String nFolioinsert, String nIdconceptoinsert, String nIdprovinsert, String nObservacioninsert)
        {
            // Amount, concept and provider are inserted as bare numbers. Folio and observations
            // are escaped and quoted, and a null folio or observation is stored as empty text.
            query = "insert into movimientos_cheques (idtbCentros,idcatmov,fechamov,importe,folio,idconcepto,idprov,observaciones,last_update) values (" + MyCentros.Table.Rows[cmbplantel.SelectedIndex]["idtbCentros"].ToString() + "," + TipoMovi + ",'" + fecha_hoy + "'," + nImporteinsert + ",'" + MySqlHelper.EscapeString(nFolioinsert ?? "") + "'," + nIdconceptoinsert + "," + nIdprovinsert + ",'" + MySqlHelper.EscapeString(nObservacioninsert ?? "") + "',NOW())";
            MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Any error reported by SelectMQ makes the method show the chosen movement type's name
            // and return false, so the caller keeps its panel open.
            if (MyInsert.errors.Length != 0)
            {
                MessageBox.Show("Error al intentar realizar el movimiento: " + cmbtipomov.SelectedItem.ToString(), "Movimiento Duplicado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Records a cancellation as a new movement of type TipoMovi. It reuses the original
        /// check's amount, folio, concept and provider, and it requires a written reason plus a yes
        /// in a confirmation dialog.
        /// </summary>
        private void btncancelarch_pnlcanc_Click(object sender, EventArgs e)
        {
            
			if (this.ctobs_pnlcanc.Text.Trim() == "")
            {	
				   MessageBox.Show("Escriba la razón de cancelación del cheque", "Campo Requerido");
			} 
            else
            {     
                cmbtipomov.Visible = false;
                lbltipomov.Visible = false;
                DialogResult r = MessageBox.Show("¿Seguro que desea cancelar el cheque?", "Aviso...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (r == DialogResult.Yes)
                {
                    // Builds the movement date from the cancellation date field using the same
                    // fixed-position conversion as a check save.
                    fecha_hoy = datefeccanch.Text.Substring(6, 4) + "-" + datefeccanch.Text.Substring(3, 2) + "-" + datefeccanch.Text.Substring(0, 2) + " " + hora_server();
                    if (insertcheque(lblimporte_pnlcanc.Text, lblnumcheque_pnlcanc.Text, iconcepto, prove, this.ctobs_pnlcanc.Text))
                    {
                        inigrcmovcheques();
                        btnnuevomov.Enabled = true;
                        pnlcancelacionch.Visible = false;
                        lbltipomov.Visible = false;
                        cmbtipomov.Visible = false;
                        grcmov_cheques.Enabled = true;
                        btncancelarmov.Enabled = false;
                        cmbtipomov.Properties.Items.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the deposit fields, closes the panel and restores the main buttons and the grid.
        /// </summary>
        private void btncancelardepacta_Click(object sender, EventArgs e)
        {
            pnldepacta.Visible = false;
            ctobsdepacta.Text = "";
            spnimportedepacta.EditValue = 0;
            btnnuevomov.Enabled = true;
            grcmov_cheques.Enabled = true;
            lbltipomov.Visible = false;
            cmbtipomov.Visible = false;
            btncancelarmov.Enabled = true;
        }

        /// <summary>
        /// Saves a deposit after three checks: observations not empty, amount not "0", and a folio
        /// typed in.
        /// </summary>
        private void btnguardardepacta_Click(object sender, EventArgs e)
        {
           
           if (ctobsdepacta.Text == "")
            {
                 MessageBox.Show("Favor de escribir la razón del depósito en Observaciones", "Datos incompletos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
                else if (spnimportedepacta.Text == "0")
            {
                MessageBox.Show("No se puede realizar un Depósito por cero", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtFolio_Dep.Text == "")
            {
                MessageBox.Show("Favor de escribir el Folio de el movimiento.", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtFolio_Dep.Focus();
            }
            else
            {
                fecha_hoy = datefecdepcta.Text.Substring(6, 4) + "-" + datefecdepcta.Text.Substring(3, 2) + "-" + datefecdepcta.Text.Substring(0, 2) + " " + hora_server();
                // Deposits are stored with provider id 0 and with the folio typed by the user.
                // iconcepto is whatever concept was last chosen in a concept combo that sets it.
                if (insertcheque(spnimportedepacta.Text, txtFolio_Dep.Text, iconcepto, "0", ctobsdepacta.Text))
                {
                    inigrcmovcheques();
                    btnnuevomov.Enabled = true;
                    pnldepacta.Visible = false;
                    lbltipomov.Visible = false;
                    cmbtipomov.Visible = false;
                    grcmov_cheques.Enabled = true;
                    btncancelarmov.Enabled = false;
                    cmbtipomov.Properties.Items.Clear();
                    MessageBox.Show("Se ha realizado el Depósito a Cuenta con éxito", "Depósito Realizado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After the success message the deposit panel is reset through its cancel
                    // handler, and then the grid is loaded once more.
                    btncancelardepacta_Click(sender, e);

                    inigrcmovcheques();
                }
            }
        }

        /// <summary>
        /// Sets iconcepto from the concept chosen in the transfer panel, looked up by its escaped
        /// description.
        /// </summary>
        private void cmbcontpositivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbcontpositivo.SelectedItem == null) return;
            query = "select idconcepto from conceptos_cheques where descripcion = '" + MySqlHelper.EscapeString(cmbcontpositivo.SelectedItem.ToString()) + "'";
            MyMovimientos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            iconcepto = MyMovimientos.Table.Rows[0]["idconcepto"].ToString();
        }

        /// <summary>
        /// Clears the transfer panel fields and its concept list, closes the panel and restores the
        /// main buttons and the grid.
        /// </summary>
        private void btncancelartpositivo_Click(object sender, EventArgs e)
        {
            ctnfoliotpositivo.Text = "";
            lblsaldotpositivo.Text = "";
            ctobstpositivo.Text = "";
            cmbcontpositivo.Properties.Items.Clear();
            cmbcontpositivo.EditValue = "";
            pnltpositivo.Visible = false;
            btncancelarmov.Enabled = true;
            btnnuevomov.Enabled = true;
            grcmov_cheques.Enabled = true;
            spnimportetpositivo.Value = 0;
            lbltipomov.Visible = false;
            cmbtipomov.Visible = false;
        }
    }
}
