/*
 * Turns imported CIE bank payments into payment records and shows future-month tuition payments
 * that are waiting for a user decision. Load fills two grids: pending import rows grouped by date,
 * and referenciasxaplicar rows with status 1. BtnProcesar_Click walks unprocessed imports joined
 * to active references. It writes pagos and detalle_pagos rows (plus inscripciones for
 * re-enrollment), consumes one folio from cajas per payment, and marks each import 'S' and its
 * reference status 3. btnAplicar_Click returns a parked reference to the import queue with status
 * 1 so the next Procesar run books it. The methods share the query string, the MySelect result and
 * the folio pair refreshed by folioExiste.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

using Ixraro;
using System.Linq;
namespace Ixraro.Uteleria
{
    public partial class frmProcesar_pagos_CIE : Form
    {
        /// <summary>
        /// Main menu form that supplies the connection, transaction, centre id, user and cycle
        /// description. It must be assigned before Load runs, because every query goes through it.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// MySelect is overwritten by folioExiste and the re-enrollment branch inside the
        /// processing loop. The driving rows therefore live in MyPagos, so those calls cannot
        /// replace the table being iterated.
        /// </summary>
        clsGlobal.SelectRM MySelect, MyPagos, MyAlumnos, MyAplicar;
        clsGlobal.InsertRS Myinsert;
        clsGlobal.UpdateRS MyUpdate;
        String query;
        /// <summary>
        /// Serie and folio read from cajas by folioExiste; every pagos and detalle_pagos row is
        /// stamped with these current values.
        /// </summary>
        string nSerie_cie;

        int nFolio_cie;
        /// <summary>
        /// Date of the earliest pending import group, as yyyy-MM-dd, set by CargaPagos_cie.
        /// btnAplicar_Click moves a re-queued import to this date.
        /// </summary>
        string nFecha_proceso;
        /// <summary>
        /// Reset to zero on each reload of the pending grid and then set to the payment count of
        /// the earliest date group.
        /// </summary>
        int nCount=0;

        /// <summary>
        /// Single open instance; the Closed handler sets it back to null so the next request builds
        /// a fresh form.
        /// </summary>
        private static frmProcesar_pagos_CIE m_frmProcesar_pagos_CIE = null;

        /// <summary>
        /// Returns the existing form and gives it focus, or creates one if none is open. The caller
        /// still has to set herpad and show it.
        /// </summary>
        public static frmProcesar_pagos_CIE GetChildInstance()
        {
            if (m_frmProcesar_pagos_CIE == null)
                m_frmProcesar_pagos_CIE = new frmProcesar_pagos_CIE();
            else
                m_frmProcesar_pagos_CIE.Focus();
            return m_frmProcesar_pagos_CIE;
        }
        public frmProcesar_pagos_CIE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL literal, turning null into an empty
        /// string. Numeric values such as the folio and centre id are concatenated without it.
        /// </summary>
        private static string Esc(string valor)
        {
            return MySqlHelper.EscapeString(valor ?? "");
        }

        private void frmProcesar_pagos_CIE_Load(object sender, EventArgs e)
        {
            // The pending-date grid loads first, so nFecha_proceso is set before the user can
            // press Aplicar.
            CargaPagos_cie();
            CargaPendientes();
        }

        private void bntsalir_Click(object sender, EventArgs e)
        {
            this.Close();
            // Closing raises Closed, which clears the static instance before the form is disposed.
            this.Dispose(true);
        }
        private void CargaPagos_cie()
        {
            // Cleared first so an empty or failed query leaves no stale rows on screen.
            grdPagos.DataSource = null;
            nCount = 0;

            // Groups imports not yet processed ('N') by date, oldest first; row 0 is therefore the
            // earliest date.
            query = "select fecha as fecha, count(*) as pagos from referencias_import where procesado ='N' group by fecha order by fecha";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
            else
	        {
	            // The Procesar button is enabled only when at least one pending date exists; with
	            // no rows nCount stays 0 and nFecha_proceso keeps its previous value.
	            if (MySelect.Table.Rows.Count>0)
	            {
	                grdPagos.DataSource = MySelect.Table;
	                BtnProcesar.Enabled = true;
	                nCount = Convert.ToInt32(MySelect.Table.Rows[0]["pagos"].ToString());
	                // The date goes through a string round trip and is reformatted, e.g. a fecha
	                // of 5 March 2024 becomes "2024-03-05".
	                nFecha_proceso = Convert.ToDateTime(MySelect.Table.Rows[0]["fecha"].ToString()).ToString("yyyy-MM-dd");
	            }
	        }
        }
        private void CargaPendientes()
        {
            grdReferencias.DataSource = null;

            // Lists parked payments (status 1) joined to student names; pago shows semana and anio
            // joined by a dash, e.g. "4-2024".
            query = "select  date_format(a.fechapago,'%Y-%m-%d') as fechapago, a.clave, concat_ws(' ', b.nombre, b.apaterno, b.amaterno) as alumno, concat(a.semana,'-',anio) as pago, a.importe, a.observa, a.referencia from referenciasxaplicar as a join alumnos as b on a.clave=b.clave where a.status=1";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
            else
            {
                if (MySelect.Table.Rows.Count > 0)
                {
                    grdReferencias.DataSource = MySelect.Table;
                    // Aplicar becomes available only when there is at least one parked row to
                    // pick.
                    btnAplicar.Enabled = true;
                }
            }
        }

        private void gvReferencias_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int nIndex = e.FocusedRowHandle;

            // Negative handles, such as no focused row or the auto-filter row, clear the
            // observation label instead of reading a cell.
            if (nIndex >= 0)
            {
                lblObserva.Text = gvReferencias.GetRowCellValue(nIndex, "observa").ToString();
            }
            else
            {
                lblObserva.Text = "";
            }
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // Re-queuing is allowed only while unprocessed imports exist, which is also the
            // condition under which CargaPagos_cie set nFecha_proceso.
            query = "select * from referencias_import where procesado='N'";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show(" Debe Haber Pagos CIE por Procesar \npara poder Aplicar Pendientes... \nEjecute ACTUALIZAR DATOS LOCALES... ", "Pagos CIE por Procesar...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
           else
            if (gvReferencias.FocusedRowHandle >= 0)
            {
                // Looks up the focused row's reference in the parked table; the first match's
                // referencia drives all three updates below.
                query = "select * from referenciasxaplicar where referencia='" + Esc(gvReferencias.GetRowCellValue(gvReferencias.FocusedRowHandle, "referencia").ToString()) + "'";
                MyAplicar = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MyAplicar)) { return; }
                else
	            {
	                if (MyAplicar.Table.Rows.Count>0)
	                {
                        string cReferencia = MyAplicar.Table.Rows[0]["referencia"].ToString();
                        // Puts the import back to 'N' and moves it onto the earliest pending date,
                        // so it is processed together with that group.
                        query = "update referencias_import set procesado='N', fecha = '" + nFecha_proceso + "', last_update=now() where referencia='" + Esc(cReferencia) + "'";
                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                        if (Checar.Error_Query(MyUpdate)) { return; }

                        // Status 2 removes the row from the pending grid, which lists only status
                        // 1.
                        query = "update referenciasxaplicar set status= 2, last_update=now() where referencia='" + Esc(cReferencia) + "'";
                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                        if (Checar.Error_Query(MyUpdate)) { return; }
                        // Status 1 lets the reference match again in the Procesar join, which
                        // requires b.status=1.
                        query = "update referencias set status= 1 where referencia='" + Esc(cReferencia) + "'";
                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                        if (Checar.Error_Query(MyUpdate)) { return; }
                        // Both grids are reloaded so the moved import and the removed pending row
                        // are visible at once.
                        CargaPagos_cie();
                        CargaPendientes();
                    }
	            }
            }
        }

        private void frmProcesar_pagos_CIE_Closed(object sender, EventArgs e)
        {
            m_frmProcesar_pagos_CIE = null;
        }
        private void BtnProcesar_Click(object sender, EventArgs e)
        {
            // Loads the current serie and folio before any payment is written.
            folioExiste();
            // Each unprocessed import is paired with its active reference. Rows are ordered by
            // idtipo, then date, then agenda, so all re-enrollments (20) come before tuition (21),
            // and tuition before insurance (24).
            query = "select a.idtbcentros, a.fecha, a.referencia, a.formapago, b.idreferencia, b.clave, b.tipo_alumno, b.idgrupos, b.idciclo_escolar, b.idlibros, b.idtipo, b.semana, b.semana, b.anio, b.importe from referencias_import as a join referencias as b on (a.referencia=b.referencia and b.status=1) where a.procesado ='N' order by b.idtipo, a.fecha, b.idagenda";
            MyPagos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyPagos)) { return; }
            else
            {
                if (MyPagos.Table.Rows.Count > 0)
                {
                    progressBarControl1.Properties.Step = 1;
                    progressBarControl1.Properties.PercentView = true;
                    // One progress step per driving row, including rows whose idtipo matches no
                    // case and writes nothing.
                    progressBarControl1.Properties.Maximum = MyPagos.Table.Rows.Count;
                    progressBarControl1.Properties.Minimum = 0;
                    string id_referencia, referencia, fecha_pago, formapago, clave, tipo_alumno, idciclo_escolar, idlibros, semana, año, importe, idpago;
                    DateTime tem;
                    bool mesActual = true;
                    string obser_reinscripcion, observa;
                    int mes_ultimo_pago, semana_actual, mes_actual_pago, idtipo;

                    for (int item = 0; item < MyPagos.Table.Rows.Count; item++)
                    {
                        id_referencia = MyPagos.Table.Rows[item]["idreferencia"].ToString();
                        referencia = MyPagos.Table.Rows[item]["referencia"].ToString();
                        tem = Convert.ToDateTime(MyPagos.Table.Rows[item]["fecha"].ToString());
                        // Only the date is kept and the time is fixed at 01:01:01, e.g. an import
                        // dated 2024-03-05 gives "2024-03-05 01:01:01".
                        fecha_pago = tem.ToString("yyyy-MM-dd 01:01:01");

                        formapago = MyPagos.Table.Rows[item]["formapago"].ToString();
                        clave = MyPagos.Table.Rows[item]["clave"].ToString();
                        idciclo_escolar = MyPagos.Table.Rows[item]["idciclo_escolar"].ToString();
                        tipo_alumno = MyPagos.Table.Rows[item]["tipo_alumno"].ToString();
                        idlibros = MyPagos.Table.Rows[item]["idlibros"].ToString();
                        idtipo = Convert.ToInt32(MyPagos.Table.Rows[item]["idtipo"].ToString());
                        semana = MyPagos.Table.Rows[item]["semana"].ToString();
                        año = MyPagos.Table.Rows[item]["anio"].ToString();
                        importe = MyPagos.Table.Rows[item]["importe"].ToString();

                        switch (idtipo)
                        {
                            case 21: // Colegiaturas
                                // Stays empty unless this reference was parked earlier, in which
                                // case the parked payment date is appended.
                                observa = ""; //Solo para señalar que este pago en particular estuvo en referenciasxaplicar, habria que agregar el campo de observaciones al referencias_import
                                query = "select * from referenciasxaplicar where referencia='" + Esc(referencia) + "'";
                                MyAplicar = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                                if (Checar.Error_Query(MyAplicar)) { return; }
                                else
                                {
                                    if (MyAplicar.Table.Rows.Count>0)
                                    {
                                        // Takes the first ten characters of the parked fechapago
                                        // as the date shown in the note.
                                        observa = " POR APLICAR " + MyAplicar.Table.Rows[0]["fechapago"].ToString().Substring(0,10);
                                    }                                    
                                }
                                // The student row is re-read for every payment, so a tuition
                                // booked earlier in this run already moves mes_ultimo_pago for the
                                // next one.
                                query = "select * from alumnos where clave='" + Esc(clave) + "'";
                                MyAlumnos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                                if (Checar.Error_Query(MyAlumnos)) { return; }
                                else
                                {
                                    mes_ultimo_pago = Convert.ToInt32(MyAlumnos.Table.Rows[0]["mes_ultimo_pago"].ToString());
                                    semana_actual = Convert.ToInt32(semana);
                                    // The expected month is the one after the last paid month,
                                    // wrapping December to January. For example, last paid 12
                                    // means semana must be 1; last paid 3 means semana must be 4.
                                    if (mes_ultimo_pago == 12)
                                        mes_actual_pago = 1;
                                    else
                                        mes_actual_pago = mes_ultimo_pago + 1;
                                    if (mes_actual_pago == semana_actual)
                                        mesActual = true;
                                    else
                                        mesActual = false;
                                    // Only the expected month is booked directly; any other month
                                    // value goes to the else branch for a user decision.
                                    if (mesActual == true)
                                    {
                                        // The payment form and reference go first, followed by any
                                        // " POR APLICAR date" note, and the result is stored in
                                        // motivo_cancelacion.
                                        observa = formapago + " " + referencia + observa;
                                        obser_reinscripcion = "COLE " + MyPagos.Table.Rows[item]["semana"].ToString();

                                        query = "insert pagos set idpagos='', clave = '" + Esc(clave) + "', idtbcentros = " + herpad.nidtbCentros
                                                + ", serie ='" + Esc(nSerie_cie) + "', folio ='" + nFolio_cie + "' , idciclo_escolar = '" + Esc(idciclo_escolar) + "' , fecha ='" + fecha_pago
                                                + "', fecha_deposito = '2001-01-01',descripcion = '" + Esc(obser_reinscripcion) + "', importe_total = '" + Esc(importe) + "' , cancelado = '', motivo_cancelacion = '" + Esc(observa) + "', usuario = '"
                                                + herpad.nUser + "', tipo_alumno ='" + Esc(tipo_alumno) + "', importe_factura=0.00, last_update=now(), procesado='N'";
                                        // The insert returns the new pagos id through InsertId,
                                        // which links the detalle_pagos row below.
                                        Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(Myinsert)) { return; }

                                        idpago = Myinsert.InsertId;
                                        query = "insert detalle_pagos set idtbcentros=" + herpad.nidtbCentros + ", folio =" + nFolio_cie + ", serie ='" + Esc(nSerie_cie) + "',idlibros=0, idpagos =" + idpago + ", idtipo=21, semana = '" + Esc(semana) + "' , anio ='" + Esc(año)
                                            + "', importe = '" + Esc(importe) + "' , facturado = '0.00', idtipoalumno ='" + Esc(tipo_alumno) + "', last_update=now()";
                                        Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(Myinsert)) { return; }

                                        // Records the booked month and year as the student's last
                                        // payment and increments the payment and debt counters.
                                        query = "Update alumnos set mes_ultimo_pago = " + semana_actual + ", anio_ultimo_pago = '" + Esc(año) + "', pagos_realizados = (pagos_realizados + 1 ), pagos_pendientes = (pagos_totales-pagos_realizados), adeudos = (adeudos + 1) ,last_update = now() where CLAVE = '" + Esc(clave) + "'";
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        //Actualizo referencias por insertar a pagos
                                        query = "update referencias_import set procesado='S', last_update=now() where referencia='" + Esc(referencia) + "'";
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(MyUpdate)) { return; }
                                        query = "update referencias set status= '3', last_update=now() where referencia='" + Esc(referencia) + "'";
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(MyUpdate)) { return; }

                                        // Each booked payment consumes one folio, which is saved
                                        // to cajas right away and then re-read with its serie
                                        // through folioExiste.
                                        nFolio_cie++;
                                        query = "Update cajas set folio_cie = " + nFolio_cie + ",last_update = now() where idtbcentros =" + herpad.nidtbCentros;
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(MyUpdate)) { return; }
                                       
                                        folioExiste();
                                    }
                                    else // En este caso de pago es referencia para un futuro mes y entonces lo envìo para que el usuario determine que acciòn tomar
                                    {
                                        // Copies the whole reference row into the parked table
                                        // with the payment date, payment form and an empty
                                        // observation; no pagos row is written and no folio is
                                        // used.
                                        query = "insert referenciasxaplicar (select a.*,'" + fecha_pago + "' as fechapago, '" + Esc(formapago) + "' as formapago, '' as observa from referencias as a where idreferencia='" + Esc(id_referencia) + "')";
                                        Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(Myinsert)) { return; }
                                        //Actualizo referencias por insertar a pagos
                                        query = "update referenciasxaplicar set status=1, last_update=now() where idreferencia = '" + Esc(id_referencia) + "'";
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(MyUpdate)) { return; }
                                        // The import is closed here as well; only btnAplicar_Click
                                        // resets it to 'N' and the reference to status 1.
                                        query = "update referencias_import set procesado='S', last_update=now() where referencia='" + Esc(referencia) + "'";
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(MyUpdate)) { return; }
                                        query = "update referencias set status= '3', last_update=now() where referencia='" + Esc(referencia) + "'";
                                        MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                        if (Checar.Error_Query(MyUpdate)) { return; }
                                    }                                    
                                }
                                break;
                            case 24:
                                // School insurance uses the cycle description from the main form,
                                // and the detail row stores semana and anio as 0.
                                observa = formapago + " " + referencia;
                                obser_reinscripcion = "SEGURO ESCOLAR " + herpad.nCiclo_descrip;

                                // Billing values stay 0.00 here, as for tuition, while
                                // re-enrollment fills them with the import amount.
                                query = "insert pagos set idpagos='', clave = '" + Esc(clave) + "', idtbcentros = " + herpad.nidtbCentros
                                        + ", serie ='" + Esc(nSerie_cie) + "', folio ='" + nFolio_cie + "' , idciclo_escolar = '" + Esc(idciclo_escolar) + "' , fecha ='" + fecha_pago
                                        + "', fecha_deposito = '2001-01-01',descripcion = '" + Esc(obser_reinscripcion) + "', importe_total = '" + Esc(importe) + "' , cancelado = '', motivo_cancelacion = '" + Esc(observa) + "', usuario = '"
                                        + herpad.nUser + "', tipo_alumno ='" + Esc(tipo_alumno) + "', importe_factura=0.00, last_update=now(), procesado='N'";
                                Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(Myinsert)) { return; }

                                idpago = Myinsert.InsertId;
                                query = "insert detalle_pagos set idtbcentros=" + herpad.nidtbCentros + ", folio =" + nFolio_cie + ", serie ='" + Esc(nSerie_cie) + "',idlibros=0, idpagos =" + idpago + ", idtipo=24, semana = '0' , anio ='0"
                                    + "', importe = '" + Esc(importe) + "' , facturado = '0.00', idtipoalumno ='" + Esc(tipo_alumno) + "', last_update=now()";
                                Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(Myinsert)) { return; }

                                //Actualizo referencias por insertar a pagos
                                query = "update referencias_import set procesado='S', last_update=now() where referencia='" + Esc(referencia) + "'";
                                MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) { return; }
                                query = "update referencias set status= '3', last_update=now() where referencia='" + Esc(referencia) + "'";
                                MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) { return; }

                                nFolio_cie++;
                                query = "Update cajas set folio_cie = " + nFolio_cie + ",last_update = now() where idtbcentros =" + herpad.nidtbCentros;
                                MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) { return; }

                                folioExiste();
                                break;
                            case 20: // Reinscripcion
                                // The cycle description feeds the pagos description; the first row
                                // of the lookup is used.
                                query = "select * from ciclo_escolar where idciclo_escolar='" + Esc(idciclo_escolar) + "'";
                                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                                if (Checar.Error_Query(MySelect)) { return; }
                                string ciclo_escolar_descripcion = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();

                                observa = formapago + " " + referencia;
                                obser_reinscripcion = "REINSCRIPCION AL CICLO ESCOLAR " + ciclo_escolar_descripcion;

                                // For re-enrollment, importe_factura and the detail's facturado
                                // are both set to the full amount.
                                query = "insert pagos set idpagos='', clave = '" + Esc(clave) + "', idtbcentros = " + herpad.nidtbCentros
                                        + ", serie ='" + Esc(nSerie_cie) + "', folio ='" + nFolio_cie + "' , idciclo_escolar = '" + Esc(idciclo_escolar) + "' , fecha ='" + fecha_pago
                                        + "', fecha_deposito = '2001-01-01',descripcion = '" + Esc(obser_reinscripcion) + "', importe_total = '" + Esc(importe) + "' , cancelado = '', motivo_cancelacion = '" + Esc(observa) + "', usuario = '"
                                        + herpad.nUser + "', tipo_alumno ='" + Esc(tipo_alumno) + "', importe_factura='" + Esc(importe) + "', last_update=now(), procesado='N'";
                                Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(Myinsert)) { return; }

                                idpago = Myinsert.InsertId;
                                query = "insert detalle_pagos set idtbcentros=" + herpad.nidtbCentros + ", folio =" + nFolio_cie + ", serie ='" + Esc(nSerie_cie) + "',idlibros=0, idpagos =" + idpago + ", idtipo=20, semana = '0' , anio ='0"
                                    + "', importe = '" + Esc(importe) + "' , facturado = '" + Esc(importe) + "', idtipoalumno ='" + Esc(tipo_alumno) + "', last_update=now()";
                                Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(Myinsert)) { return; }

                                // Adds an enrollment record dated with the date part of
                                // fecha_pago, e.g. "2024-03-05".
                                query = "insert inscripciones set idtbcentros=" + herpad.nidtbCentros + ", clave ='" + Esc(clave) + "', idciclo_escolar ='" + Esc(idciclo_escolar)
                                        + "',fecha_inscripcion ='" + fecha_pago.Substring(0, 10) + "', importe ='" + Esc(importe) + "', abono = '0.00' , restante ='0.00', last_update=now()";
                                Myinsert = herpad.varEntorno.InsertRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(Myinsert)) { return; }

                                //Actualizo referencias por insertar a pagos
                                query = "update referencias_import set procesado='S', last_update=now() where referencia='" + Esc(referencia) + "'";
                                MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) { return; }
                                query = "update referencias set status= '3', last_update=now() where referencia='" + Esc(referencia) + "'";
                                MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) { return; }

                                nFolio_cie++;
                                query = "Update cajas set folio_cie = " + nFolio_cie + ",last_update = now() where idtbcentros =" + herpad.nidtbCentros;
                                MyUpdate = herpad.varEntorno.UpdateRQ(query, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);
                                if (Checar.Error_Query(MyUpdate)) { return; }

                                folioExiste();
                                break;

                        }
                        // Runs after every row, including idtipo values with no case, so the bar
                        // still reaches its maximum.
                        progressBarControl1.PerformStep();
                        progressBarControl1.Update();
                    }
                    // Reached only if no step returned early; an early return leaves the bar
                    // partly filled and the grids unrefreshed.
                    MessageBox.Show("Proceso Realizado con Exito... \nProceda a Realizar Facturación y Cierre Diario...", "Proceso Exitoso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    progressBarControl1.EditValue = 0;
                    progressBarControl1.Update();
                    // Refreshes only the pending-date grid; newly parked tuition appears in the
                    // other grid on its next reload.
                    CargaPagos_cie();
                }
                else
                {
                    // Shown when the join finds no rows, which can happen even though pending
                    // imports exist if none has a reference with status 1.
                    MessageBox.Show("No Existen Pagos CIE Por Procesar... \nVerifica Actualizar Datos Locales...", "Error de Datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Reads the serie and the next folio for this centre from cajas into the shared fields,
        /// using the first row. When Checar.Error_Query flags the result, the previous values stay
        /// unchanged.
        /// </summary>
        private void folioExiste()
        {
            query = "select serie_cie, folio_cie from cajas where idtbcentros = " + herpad.nidtbCentros;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
            else
            {
                nFolio_cie = Convert.ToInt32(MySelect.Table.Rows[0]["folio_cie"].ToString());
                nSerie_cie = MySelect.Table.Rows[0]["serie_cie"].ToString();
            }
        }               
    }
}
