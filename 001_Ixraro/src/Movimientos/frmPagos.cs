/*
 * Windows form for taking a student's payment. On load it finds the register row whose `maquina`
 * matches this computer. It then picks a scratch table in `temporal` for staged charge lines,
 * reads the register's series and folio, and either stages the enrollment fee (`nTipopago` "I") or
 * resets the form. Charge lines live in the scratch table, filtered by centre and `idcajas`;
 * `iniGrdfact` shows them. `iniAlumnos` fills the student panel, history, discounts and incomplete
 * payments, and empties this register's staged lines. `btnPagar_Click` validates and sums the
 * staged lines, asks for confirmation, updates enrollment and student records, then calls
 * `iniPagos`. The `query`/`MySelect`/`MySel` fields are shared by every method, so each result is
 * read before the next query overwrites it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using Ixraro.Reportes;

namespace Ixraro.Movimientos
{
    public partial class frmPagos : DevExpress.XtraEditors.XtraForm
    {

        /*****para hacer un nuevo pago de inscripcion****/
        void iniPaginsc(string fecha_)
        {
            // `fecha_` is pasted into the SQL unquoted, so callers pass an SQL expression such as
            // "now()" (as `frmPagos_Load` does). A fee row is found only when that date falls
            // between `fecha_inicio` and `fecha_fin` for the selected cycle and group.
            string descripcion = "CUOTA POR INSCRIPCION";
            // The C# bool `inscripcion` is concatenated as True or False, which MySQL reads as a
            // boolean. True selects the `inscripcion` column and False selects `reinscripcion`.
            query = "select if(" + inscripcion + ",inscripcion,reinscripcion)monto_insc from centros_tipos where idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + cmbCiclo_esc.SelectedValue + " and idgrupos=" + cmbGrupo.SelectedValue + " and idtipo=20 and DATE_FORMAT(" + fecha_ + ",'%Y-%m-%d')>=fecha_inicio and DATE_FORMAT(" + fecha_ + ",'%Y-%m-%d')<=fecha_fin";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            // With no matching fee row only the message is shown: the staging table is not cleared
            // and the grid is not refreshed.
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existe informacion del monto de la inscripcion para el Ciclo y grupo al cual pertenece el alumno", "Inscripciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // `nColegia` keeps the amount as text. It is inserted unquoted below and reused by
                // `btnPagar_Click` as the `importe` of the `inscripciones` row when `nTipopago` is
                // "I".
                nColegia = MySelect.Table.Rows[0]["monto_insc"].ToString();
                // The description follows the same `inscripcion` flag as the amount column chosen
                // in the query, so the label and the amount always agree.
                if (!inscripcion) descripcion = "CUOTA POR REINSCRIPCION";
                // This delete has no where clause, so it removes every staged row in the table,
                // not only this register's.
                query = "delete from " + temporal;
                MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyDelete)) return;
                // INSERT…SELECT copies `idtipo` from the `tipo` row with `idtipo` 20, with
                // `idlibro` 0, `anio` '0' and `cantidad` '0'. `idcentros` and `idcajas` are set so
                // the filter in `iniGrdfact` finds the row.
                query = "insert into " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) select idtipo,'" + descripcion + "'," + nColegia + ",0,'0','" + objFrmmain.nidtbCentros + "','0'," + idcajas + " from tipo where idtipo = 20";
                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyInsert)) return;
                txtClave.Text = cmbClave.Text;
                // Re-reads the staging table so the grid shows the row just inserted.
                iniGrdfact();
            }
        }
        /* Inicializacion de controles*/
        void finCancela()
        {
            // Returns the form to its no-student state. `EsFactura` is cleared here because
            // `iniAlumnos` only ever sets it to true.
            EsFactura = false;
            nHay_trans = false;
            txtClave.Text = "";
            txtClave.Enabled = true;
            // Both the clave selection and its item list are cleared, so a new search must
            // repopulate the combo.
            cmbClave.SelectedIndex = -1;
            btnBuscar.Enabled = true;
            // Unbinding the grids leaves the previous student's statement, products, staged lines
            // and incomplete payments off screen; the database rows are not touched.
            grdEdocuenta.DataSource = null;
            cmbConceptos.Properties.Items.Clear();
            cmbConceptos.SelectedIndex = -1;
            grdProductos.DataSource = null;
            grdFactura.DataSource = null;
            grdPagos_incom.DataSource = null;
            // These columns are hidden until a concept that needs them is picked.
            col_semana.Visible = false;
            col_añosema.Visible = false;
            col_libro.Visible = false;
            col_existencia.Visible = false;
            col_costo.Visible = false;
            lblNombre.Text = "";
            lblDomicilio.Text = "";
            lblRfc.Text = "";
            lblPlan_pago.Text = "";
            lblGrupo.Text = "";
            lblHorario.Text = "";
            cmbClave.Focus();
            cmbClave.Properties.Items.Clear();
            // `txtClave` receives focus last, so it ends up focused rather than `cmbClave`.
            txtClave.Focus();
            lblUltimopago.Text = "";
            pnlDinero.Visible = false;
            // `nStatus` "N" is also set at the end of `frmPagos_Load`; both paths leave the form
            // in the same mode. `lblFolio` is not cleared, so `folioExiste` later takes its
            // refresh branch.
            nStatus = "N";
            lblSemultimopago.Text = "";
            lblSemultimoacceso.Text = "";
            lblSemanasxcubrir.Text = "";
            cmbGrupo.SelectedIndex = -1;
            spnEfectivo.Value = 0.00M;
            lblStatus.Text = "";
            lblDescuento_col.Text = "";
            lblDescuento_ins.Text = "";
        }

        void iniGrdfact()
        {
            // Reads only this centre's and this register's rows. Ordering by `anio` then
            // `cantidad` lists, for example, (anio 2, cantidad 5) before (anio 3, cantidad 1).
            query = "select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idcajas=" + idcajas + " order by anio,cantidad";
            MyFactura = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyFactura)) return;
            grdFactura.DataSource = MyFactura.Table;
            // Focuses the last staged line, which is normally the one just added.
            gvFactura.FocusedRowHandle = gvFactura.RowCount - 1;
        }
        void iniAlumnos(int nIndex)
        {
            // `nIndex` must be a valid row of `MyAlumnos.Table`. `nStatus_` stays empty unless the
            // detail query returns exactly one row, in which case the blocked-status check below
            // cannot fire.
            string nStatus_ = "";
            lblNombre.Text = MyAlumnos.Table.Rows[nIndex]["nombre"].ToString().Trim() + " " + MyAlumnos.Table.Rows[nIndex]["apaterno"].ToString().Trim() + " " + MyAlumnos.Table.Rows[nIndex]["amaterno"].ToString().Trim();
            lblDomicilio.Text = MyAlumnos.Table.Rows[nIndex]["domicilio"].ToString();
            lblRfc.Text = MyAlumnos.Table.Rows[nIndex]["rfc"].ToString();
            lblPlan_pago.Text = MyAlumnos.Table.Rows[nIndex]["plan_pago"].ToString();
            // These fields are kept as text straight from the selected student row for later use
            // by other methods.
            nIdtipo_plan = MyAlumnos.Table.Rows[nIndex]["idtipo_plan"].ToString();
            ciclo_esc_alumno = MyAlumnos.Table.Rows[nIndex]["idciclo_escolar"].ToString();
            nPagos_pendientes = MyAlumnos.Table.Rows[nIndex]["pagos_pendientes"].ToString();
            nultimo_mes_plan = MyAlumnos.Table.Rows[nIndex]["ultimo_mes_plan"].ToString();
            // Stays "Sin Pagos" unless the count below finds at least one payment whose
            // description contains COLE.
            lblUltimopago.Text = "Sin Pagos";
            query = "select count(*) as total from pagos where CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString() + "' and descripcion like '%COLE%'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows[0]["total"].ToString() != "0")
            {
                // Shows the last paid month and year from the `MyAlumnos` row in the form
                // month-dash-year.
                lblUltimopago.Text = MyAlumnos.Table.Rows[nIndex]["mes_ultimo_pago"].ToString() + "-" + MyAlumnos.Table.Rows[nIndex]["anio_ultimo_pago"].ToString();
            }
            nIdtipo = MyAlumnos.Table.Rows[nIndex]["idtipo"].ToString();
            // Cleared first so a previous student's `idcarreras` does not survive when the detail
            // query does not return exactly one row.
            nCarrera = "";
            // Only students flagged `facturar` = 'S' load invoice data. If no row comes back,
            // `EsFactura` keeps its earlier value; `finCancela` is what sets it false.
            query = "select empresa, domicilio_empresa, rfc_empresa from alumnos where CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString().Trim() + "' and facturar = 'S'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                EsFactura = true;
                nNameFactura = MySelect.Table.Rows[0]["empresa"].ToString();
                nRfcFactura = MySelect.Table.Rows[0]["rfc_empresa"].ToString();
                nDomicilioFactura = MySelect.Table.Rows[0]["domicilio_empresa"].ToString();
            }
            // All joins are inner joins, so a student missing a matching group, schedule, status
            // or career returns no row. The labels are filled only when exactly one row returns.
            query = "select b.idgrupos, b.Grupo,c.idhorarios,c.descripcion,a.STATUS,d.DESCRIP,b.idtipo,a.idcarreras from alumnos as a join grupos as b on a.idgrupos = b.idgrupos join horarios as c on a.idhorarios= c.idhorarios join itecstatus as d on a.STATUS = d.STATUS join carreras as e on a.idcarreras = e.idcarreras where CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString() + "' order by e.idtipo";
            MyDetalle = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MyDetalle.Table.Rows.Count == 1)
            {
                lblGrupo.Text = MyDetalle.Table.Rows[0]["grupo"].ToString();
                lblHorario.Text = MyDetalle.Table.Rows[0]["descripcion"].ToString();
                nIdgrupos = MyDetalle.Table.Rows[0]["idgrupos"].ToString();
                nStatus_ = MyDetalle.Table.Rows[0]["STATUS"].ToString();
                lblStatus.Text = "STATUS: " + MyDetalle.Table.Rows[0]["DESCRIP"].ToString();
                nCarrera = MyDetalle.Table.Rows[0]["idcarreras"].ToString();

            }
            // Statuses 4, 6 and 2 stop the charge. `MyDetalle` row 0 is only read here after the
            // single-row branch above set `nStatus_`.
            if (nStatus_ == "4" || nStatus_ == "6" || nStatus_ == "2")
            {
                MessageBox.Show("El Status de el Alumno es " + MyDetalle.Table.Rows[0]["DESCRIP"].ToString() + " por lo cual no se puede continuar con el cobro...", "Error de cobro");
                finCancela();
            }
            else
            {
                // Items are added in the same order as the `MyConceptos` rows.
                // `cmbConceptos.SelectedIndex` is therefore used elsewhere as a row index into
                // `MyConceptos`.
                query = "select * from tipo where tabla = 'pagos' and combos = 'S'";
                MyConceptos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                cmbConceptos.Properties.Items.Clear();
                for (int v = 0; v < MyConceptos.Table.Rows.Count; v++)
                {
                    cmbConceptos.Properties.Items.Add(MyConceptos.Table.Rows[v]["descripcion"].ToString());
                }
                // The description comes from `tipo` for `idtipo` 21, from `libros` for 23, from
                // `otros_ingresos` for 54, and from `tipo` otherwise. `semana` is blank when
                // `idlibros` and `semana` are both 0, shows the week for type 65, and otherwise
                // shows `L` plus the book id (`idlibros` 7 gives "L7"). Only cycles from the
                // current one onward are listed, in date order.
                query = "select concat(a.serie,' ',a.folio) folio,b.idtipo,b.idlibros,if(b.idtipo=21,e.descripcion,if(b.idtipo=23,c.descripcion,if(b.idtipo=54,d.descripcion,e.descripcion)))as descripcion, if(b.idlibros=0,if(semana=0,'',semana),if(b.idtipo=65,semana,concat('L',b.idlibros))) semana, if(b.anio=0,'',b.anio)as anio, a.cancelado from pagos as a join detalle_pagos as b on a.idpagos = b.idpagos and a.idtbCentros = b.idtbCentros left join libros c on b.idlibros=c.idlibros left join otros_ingresos d on b.idlibros=d.idotros join tipo e on b.idtipo=e.idtipo where a.CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString() + "' and a.idciclo_escolar >=" + objFrmmain.nidCiclo_esc + " order by a.fecha";
                MyAlterSelect = objFrmmain.varEntorno.AlterSelect(query, objFrmmain.varEntorno.conexion);
                grdEdocuenta.DataSource = MyAlterSelect.nTabla;
                // The last history row is focused only when there is one.
                if (gvEdocuenta.RowCount > 0) gvEdocuenta.FocusedRowHandle = gvEdocuenta.RowCount - 1;
                grdFactura.DataSource = null;
                grdProductos.DataSource = null;
                cmbConceptos.SelectedIndex = -1;
                /*Eliminar de la base los pagos anteriores almacenados con el anterior alumno*/
                query = "delete from " + temporal + " where idcajas=" + idcajas;
                // Only this register's rows are removed. Registers other than 1 share
                // `temporal_pagos2`, so another register's staged lines survive.
                MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyDelete)) return;
                // A student whose `ciclo_esc_alumno` is 0 is looked up under the current cycle.
                // For example, "0" with `nidCiclo_esc` "5" queries cycle 5. Only the first
                // matching row is read below.
                query = "select * from descuentos where idciclo_escolar=if(" + ciclo_esc_alumno + "=0," + objFrmmain.nidCiclo_esc + "," + ciclo_esc_alumno + ") and clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and (idtipo=55 or idtipo=56 or idtipo=69) and status <> 2";
                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySel)) return;
                // Both labels are cleared before the check so a previous student's discount text
                // never remains.
                lblDescuento_col.Text = "";
                lblDescuento_ins.Text = "";
                if (MySel.Table.Rows.Count > 0)
                {
                    if (MySel.Table.Rows[0]["des_col"].ToString() == "S")
                    {
                        lblDescuento_col.Text = "APLICA DESCUENTO Y COBRA $" + MySel.Table.Rows[0]["importe_col"].ToString() + " DE COLEGIATURA";
                    }
                    if (MySel.Table.Rows[0]["des_ins"].ToString() == "S")
                    {
                        lblDescuento_ins.Text = "APLICA DESCUENTO Y COBRA $" + MySel.Table.Rows[0]["importe_ins"].ToString() + " DE INSCRIPCION";
                    }
                }
                // Single-digit months are left-padded, so `semana` "3" becomes "03" while "11"
                // stays. Only rows with an empty `serie` are shown.
                query = "select 'COLEGIATURA' as descripcion,if(LENGTH(semana)<2,concat('0',semana),semana)as mes,anio,importe from pagos_incompletos where clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and idtbcentros=" + objFrmmain.nidtbCentros + " and serie='' order by anio,semana";
                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                grdPagos_incom.DataSource = MySel.Table;
            }
        }

        void folioExiste()
        {
            // An empty `lblFolio` means the first call. That call also loads the centre's movement
            // folio and the server date. Later calls only re-read the register's series and
            // folios. `ifnull(…,0)` keeps `Convert.ToInt32` from receiving an empty value.
            if (lblFolio.Text == "")
            {
                query = "select Centro, date_format(NOW(),'%d-%m-%Y') as fecha,ifnull(folio_movimiento,0) as folio_movimiento from tbCentros where idtbCentros = " + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;
                nFoliomovi = Convert.ToInt32(MySelect.Table.Rows[0]["folio_movimiento"].ToString());
                lblFecha.Text = MySelect.Table.Rows[0]["fecha"].ToString();
                query = "select ifnull(folio,0) as folio,serie,ifnull(FolioNofact,0) as FolioNofact,SerieNofact from cajas where idtbcentros = " + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;
                else
                    if (MySelect.Table.Rows.Count == 0)
                {
                    // When the register row is missing, the message appears only if
                    // `frmPagos_Load` flagged the machine as unregistered. `nFolio` and the
                    // related fields keep their previous values and `lblFolio` stays empty.
                    if (BoxNotFound)
                    {
                        MessageBox.Show("Maquina no registrada como caja."
                             + "\n\nSerie y Folio no disponibles ", "Pagos",
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                if (MySelect.Table.Rows[0]["folio"].ToString() == "0" && MySelect.Table.Rows[0]["serie"].ToString() == "")
                {
                    // A folio of 0 with a blank series is treated as an unconfigured register, and
                    // nothing is loaded.
                    MessageBox.Show("No se encuentra serie y folio de la caja " + idcajas, "Pagos",
                        MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }
                else
                {
                    // Both the invoicing and non-invoicing series and folios are loaded, but only
                    // the invoicing folio is shown in `lblFolio`.
                    nFolio = Convert.ToInt32(MySelect.Table.Rows[0]["folio"].ToString());
                    nSerie = MySelect.Table.Rows[0]["serie"].ToString();
                    nFolioNofact = Convert.ToInt32(MySelect.Table.Rows[0]["folioNofact"].ToString());
                    nSerieNofact = MySelect.Table.Rows[0]["serieNofact"].ToString();
                    lblFolio.Text = nFolio.ToString();
                }
            }
            else
            {
                // Refresh path, used once `lblFolio` has text. It has no `Error_Query` check; an
                // empty result shows the message and leaves the old values in place.
                query = "select ifnull(folio,0) as folio,serie,ifnull(folioNofact,0) as folioNofact,serieNofact  from cajas where idtbcentros = " + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (MySelect.Table.Rows.Count == 0)
                { MessageBox.Show("No se pudo actualizar el folio de cobro por favor ponte en contacto con el departamento de sistemas para la correcion...", "Error de folio", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                nFolio = Convert.ToInt32(MySelect.Table.Rows[0]["folio"].ToString());
                nSerie = MySelect.Table.Rows[0]["serie"].ToString();
                nFolioNofact = Convert.ToInt32(MySelect.Table.Rows[0]["folioNofact"].ToString());
                nSerieNofact = MySelect.Table.Rows[0]["serieNofact"].ToString();
                lblFolio.Text = nFolio.ToString();
            }
        }
        private void frmPagos_Load(object sender, EventArgs e)
        {
            // The register is identified by this computer's name. Every later query that filters
            // by `idcajas` depends on this lookup.
            query = "select idcajas from cajas where maquina='" + System.Environment.MachineName + "'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;
            else
            {
                // When no row matches, `idcajas` becomes -1 and `BoxNotFound` blocks charging in
                // `btnPagar_Click`.
                if (MySelect.Table.Rows.Count > 0) idcajas = Convert.ToInt32(MySelect.Table.Rows[0]["idcajas"]);
                else { idcajas = -1; BoxNotFound = true; }
                // Register 1 uses `temporal_pagos`, and every other id, including -1, uses
                // `temporal_pagos2`. `temporal` must be set before `iniPaginsc` runs below.
                if (idcajas == 1) temporal = "temporal_pagos";
                else temporal = "temporal_pagos2";
                folioExiste();
                // For `nTipopago` "I" the enrollment fee is staged immediately at today's date;
                // other modes start from an empty form.
                if (nTipopago == "I") iniPaginsc("now()");
                else
                {
                    finCancela();
                    btnSalir.Text = "Salir";
                }
                nStatus = "N";
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Clears the whole staging table, without filtering by centre or register, before
            // closing. If the delete reports an error the form stays open.
            query = "delete from " + temporal;
            MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
            if (Checar.Error_Query(MyDelete)) return;
            else
            {
                this.Close();
                this.Dispose();
            }
        }

        private void frmPagos_Closed(object sender, EventArgs e)
        {
            m_nfrmPagos = null;
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            // Guards run in order: a registered machine, then a non-empty reference, then a cycle
            // choice (checked only while the cycle combo is visible).
            if (BoxNotFound)
            {
                MessageBox.Show("La maquina no esta registrada como caja, no se puede efectuar el cobro", "Pagos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtobserv.Text == "")
            {
                MessageBox.Show("LA REFERENCIA DEL MOVIMIENTO ES INDISPENSABLE", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtobserv.Focus(); return;
            }
            if (cmbCiclo_esc.SelectedIndex == -1 && cmbCiclo_esc.Visible)
            {
                MessageBox.Show("Seleccione el Ciclo escolar al que se inscribira el alumno", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCiclo_esc.Focus(); return;
            }
            try
            {
                // `SUM` over no staged rows still returns one row with NULL, and NULL converts to
                // an empty string. That case is caught by the empty-total check below.
                query = "select sum(importe) as total from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) return;
                else
                    if (MySelect.Table.Rows.Count == 0)
                {
                    MessageBox.Show("Es necesario agregar conceptos de cobro para poder continuar...", "Error de captura");
                    spnEfectivo.Focus();
                    pnlDinero.Visible = false;
                    return;
                }
                nMonto_total = MySelect.Table.Rows[0]["total"].ToString();
                if (nMonto_total == "")
                {
                    MessageBox.Show("Es necesario agregar conceptos de cobro para poder continuar... ", "Error de captura");
                    spnEfectivo.Focus();
                    pnlDinero.Visible = false;
                    return;
                }
                // `descuento` is reset to zero for every charge attempt.
                descuento = 0.0m;

                // The cash received must cover the total. For example, a total of 1500.00 with
                // 1000 cash is rejected; with 2000 cash the confirmation shows 500 change.
                if (spnEfectivo.Value < Convert.ToDecimal(nMonto_total))
                {
                    MessageBox.Show("El monto en efectivo no puede ser menor al monto cobrado... ", "Error de captura");
                    spnEfectivo.Focus();
                    return;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, "Error de administrador", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Verifica la impresora y los folios de impresion..."
                + "\nMonto Total a Cobrar: $ " + String.Format("{0:0.00}", nMonto_total)
                + "\nEfectivo Recibido:      $" + String.Format("{0:0.00}", spnEfectivo.Value.ToString())
                + "\nCambio:                      $" + String.Format("{0:0.00}", (spnEfectivo.Value - Convert.ToDecimal(nMonto_total)))
                + "\nSon Correctos los datos anteriores", "Cobrar...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Declining clears the reference text, so the reference guard forces it to be
                // typed again before the next attempt.
                pnlDinero.Visible = false;
                Fecha_deposito = "2001-01-01";
                txtobserv.Text = "";
            }
            else
            {
                // For status 9 or 3 the student counts as enrolled only when `idciclo_escolar` >
                // 0; every other status counts as enrolled. Status 9 with cycle 0 gives false. Row
                // 0 must exist for the clave typed.
                query = "select if(status=9 or status=3,if(idciclo_escolar>0,'true','false'),'true')as inscrito from alumnos where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                var Alumnoinscrito = Convert.ToBoolean(MySelect.Table.Rows[0]["inscrito"]);
                // Enrollment bookkeeping runs for `nTipopago` "I" and "AI", and for "C" when the
                // student is not yet enrolled.
                if (nTipopago == "I" || nTipopago == "AI" || (!Alumnoinscrito && nTipopago == "C"))
                {
                    // `actualiza_pagos` is only ever set true here, never false.
                    if (!Alumnoinscrito) actualiza_pagos = true;
                    if (nTipopago == "I")
                    {
                        // The amount is the `nColegia` staged by `iniPaginsc`; `abono` and
                        // `restante` start at zero.
                        query = "insert into inscripciones set idtbcentros=" + objFrmmain.nidtbCentros + ",clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "',idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",fecha_inscripcion=now(),importe=" + nColegia + ",abono=0.00,restante=0.00,last_update=now()";
                        MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySel)) return;
                    }
                    else
                        if (nTipopago == "AI")
                    {
                        // "AI" re-reads the fee at today's date. With no fee row it stops before
                        // any write.
                        query = "select if(" + inscripcion + ",inscripcion,reinscripcion)monto_insc from centros_tipos where idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + cmbCiclo_esc.SelectedValue + " and idgrupos=" + cmbGrupo.SelectedValue + " and idtipo=20 and DATE_FORMAT(now(),'%Y-%m-%d')>=fecha_inicio and DATE_FORMAT(now(),'%Y-%m-%d')<=fecha_fin";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (MySelect.Table.Rows.Count == 0)
                        {
                            MessageBox.Show("No existe informacion del monto de la inscripcion, Verifique fechas de inscripcion", "Inscripciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // A new row takes the fee as `importe`. An existing row adds this payment
                        // to `abono` and recomputes `restante`, which is assigned after `abono`.
                        // For example, `importe` 3000 with `abono` 1000 plus a payment of 500
                        // gives `abono` 1500 and `restante` 1500.
                        query = "insert into inscripciones set idtbcentros=" + objFrmmain.nidtbCentros + ",clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "',idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",fecha_inscripcion=now(),importe=" + MySelect.Table.Rows[0]["monto_insc"].ToString() + ",abono=abono+" + nMonto_total + ",restante=importe-abono,last_update=now() ON DUPLICATE KEY UPDATE abono=abono+" + nMonto_total + ",restante=importe-abono";
                        MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySel)) return;
                    }
                    // Checks whether the student still has cycle 0. This must run before the
                    // updates below, which set `idciclo_escolar`.
                    query = "select if(idciclo_escolar=0,'true','false')inscripcion from alumnos where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (MySel.Table.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(MySel.Table.Rows[0]["inscripcion"]))
                        {
                            // For the current cycle the start month and year come from the form
                            // combos; for any other cycle they come from that cycle's
                            // `fecha_inicio`.
                            if (objFrmmain.nidCiclo_esc == cmbCiclo_esc.SelectedValue.ToString())
                            {
                                // The later SET items read the `mes_ini` and `anio_ini` assigned
                                // earlier in the same list, so the last paid month is one month
                                // before the start. `mes_ini` 1 gives month 12 of `anio_ini` minus
                                // one. `format(…,0)` drops the leading zero, so 09 is stored as 9.
                                query = "update alumnos set idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",mes_ini=" + Mes_a_num(cmbMes_inicio.Text) + ",anio_ini=" + cmbAnio_inicio.Text + ",last_update=now(),mes_ultimo_pago=format(date_format(date_add(concat(anio_ini,'-',mes_ini,'-',day(now())),INTERVAL -1 month),'%m'),0),anio_ultimo_pago=date_format(date_add(concat(anio_ini,'-',mes_ini,'-',day(now())),INTERVAL -1 month),'%Y'),fecha_inicio=concat(anio_ini,'-',mes_ini,'-01') where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;
                                // Payments already counted are the months from the plan's start
                                // month to `mes_ini`, wrapping by 12. Plan month 9 with `mes_ini`
                                // 11 gives 2; plan month 9 with `mes_ini` 2 gives (2−9)+12 = 5.
                                query = "update alumnos as a join planes as b on a.idplanes=b.idplanes set a.pagos_realizados=if( b.mes_inicio <= a.mes_ini,(a.mes_ini - b.mes_inicio),((a.mes_ini-b.mes_inicio)+12)), a.adeudos=(a.mes_ultimo_pago-month(now())) where a.clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "';";
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;
                                // Kept as a separate statement so it reads the `pagos_realizados`
                                // just written.
                                query = "update alumnos as a join planes as b on a.idplanes=b.idplanes set a.pagos_pendientes=a.pagos_totales-a.pagos_realizados, a.last_update=now() where a.clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "';";
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;
                            }
                            else
                            {
                                // `Convert.ToInt32` below turns a month such as "09" into 9 before
                                // it is stored in `mes_ini`.
                                query = "select date_format(fecha_inicio,'%m')mes_inicio,date_format(fecha_inicio,'%Y')anio_inicio from ciclo_escolar where idciclo_escolar=" + cmbCiclo_esc.SelectedValue;
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;
                                query = "update alumnos set idciclo_escolar=" + cmbCiclo_esc.SelectedValue + ",mes_ini=" + Convert.ToInt32(MySel.Table.Rows[0]["mes_inicio"].ToString()) + ",anio_ini=" + MySel.Table.Rows[0]["anio_inicio"].ToString() + ",last_update=now(),mes_ultimo_pago=format(date_format(date_add(concat(anio_ini,'-',mes_ini,'-',day(now())),INTERVAL -1 month),'%m'),0),anio_ultimo_pago=date_format(date_add(concat(anio_ini,'-',mes_ini,'-',day(now())),INTERVAL -1 month),'%Y'),fecha_inicio=concat(anio_ini,'-',mes_ini,'-01') where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;
                                // `pagos_realizados` is assigned first in the list, so
                                // `pagos_pendientes` ends equal to `pagos_totales`.
                                query = "update alumnos set pagos_realizados=0,pagos_pendientes=pagos_totales-pagos_realizados where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                                if (Checar.Error_Query(MySel)) return;
                            }

                        }
                        // Runs after the cycle updates, so it uses the fresh `mes_ultimo_pago`.
                        // The next month after last payment wraps the year: month 12 of year N
                        // gives month 01 of year N+1. The result is stamped onto the staged
                        // type-21 lines.
                        if (nTipopago == "C")
                        {
                            query = "select date_format(date_add(concat(anio_ultimo_pago,'-',mes_ultimo_pago,'-01'), interval +1 month),'%m')mes_pago,date_format(date_add(concat(anio_ultimo_pago,'-',mes_ultimo_pago,'-01'), interval +1 month),'%Y')anio_pago from alumnos where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                            MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySel)) return;
                            query = "update " + temporal + " set cantidad=" + MySel.Table.Rows[0]["mes_pago"].ToString() + ",anio=" + MySel.Table.Rows[0]["anio_pago"].ToString() + " where idtipo=21 and idcentros=" + objFrmmain.nidtbCentros + " and idcajas=" + idcajas;
                            MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        }
                    }
                    // Current cycle: status becomes 1 only if today's month is not past the chosen
                    // start month and the year equals the chosen year. Other cycle: status changes
                    // from 9 to 3.
                    if (objFrmmain.nidCiclo_esc == cmbCiclo_esc.SelectedValue.ToString())
                    {
                        // The quoted values are compared numerically by MySQL. Current month 8
                        // with start month 9 in the same year yields true.
                        query = "select if(month(now())<='" + Mes_a_num(cmbMes_inicio.Text) + "' and year(now())='" + cmbAnio_inicio.Text + "','true','false')mes_actual_posterior";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (Convert.ToBoolean(MySelect.Table.Rows[0]["mes_actual_posterior"]))
                        {
                            query = "update alumnos set status=1,last_update=now() where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
                            objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        }
                    }
                    else
                    {
                        query = "update alumnos set status=3,last_update=NOW() where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "' and status=9";
                        objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    }
                }
                // Indexes `MyConceptos` by the concept combo's `SelectedIndex`, using the list
                // order built in `iniAlumnos`. `ciclo_esc_alumno` becomes the chosen cycle, or the
                // current one when none is selected.
                if (!Alumnoinscrito && nTipopago == "L" && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "54")
                {
                    if (cmbCiclo_esc.SelectedValue == null)
                        ciclo_esc_alumno = objFrmmain.nidCiclo_esc;
                    else
                        ciclo_esc_alumno = cmbCiclo_esc.SelectedValue.ToString();
                }
                // Same cycle assignment for concept type 24, in any payment mode. It first checks
                // that concepts are loaded and one is selected.
                if (MyConceptos != null && cmbConceptos.SelectedIndex >= 0 && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "24")
                {
                    if (cmbCiclo_esc.SelectedValue == null) ciclo_esc_alumno = objFrmmain.nidCiclo_esc;
                    else ciclo_esc_alumno = cmbCiclo_esc.SelectedValue.ToString();
                }
                // `iniPagos` runs only after the records, staged lines and `ciclo_esc_alumno` have
                // been adjusted above.
                iniPagos();
            }
        }
    }

}
