/*
 * Sets up the payment screen for the concept chosen in cmbConceptos.
 * cmbConceptos_SelectedIndexChanged reads the idtipo of the selected MyConceptos row and branches
 * on it as a string: 20 is inscription, 21 is monthly fee, 23 is laboratory equipment, 54 is other
 * income, 57 is late charges, 58 is an inscription installment, 65 is academias and 24 is school
 * insurance. Every branch calls limpia_temporal to empty the temporary detail table. It then
 * either binds grdProductos to a query result or shows PnlIncripcion, and sets nTipopago to "I",
 * "C", "L" or "AI". The branches share form state: query, MySelect, MySemanas, ciclo_esc_alumno
 * and the temporal table name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using System.IO.Ports;
using DevExpress.XtraReports.UI;
using MessagingToolkit.QRCode.Codec;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting.Native;
using System.Web;
using System.Net.Mail;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
    public partial class frmPagos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts a student search by showing the buscaAlumno control at a fixed spot.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            buscaAlumno.Visible = true;
            buscaAlumno.Location = new Point(19, 7);
            // While the search control is shown, the main panel is disabled so its controls cannot
            // be used.
            panelControl1.Enabled = false;
          
        }
        //---------------Evento de índice cambiado--------------
        private void cmbClave_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is loaded.
            if (cmbClave.SelectedIndex < 0)
            {
            }
            else
            {
                // The student data is loaded by position, so the index has to match the order of
                // the list behind cmbClave.
                iniAlumnos(cmbClave.SelectedIndex);
            }
        }

        private void cmbConceptos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaves early when the combo has no selection, for example when its list is cleared
            // or rebound.
            if (cmbConceptos.SelectedIndex < 0) return;
            // Looks up the student's school cycle by the key shown in cmbClave.
            query = "select idciclo_escolar from alumnos where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

            // Reads the first row, so the key must match at least one student row. A value of "0"
            // is treated below as a person with no school cycle.
            ciclo_esc_alumno = MySelect.Table.Rows[0]["idciclo_escolar"].ToString();

            // Finds the agenda entry of this cycle whose numero equals nultimo_mes_plan. Its
            // idagenda later caps how far ahead the monthly fee rows go.
            query = "select * from agenda where idciclo_escolar=" + ciclo_esc_alumno + " and numero=" + nultimo_mes_plan;
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

            // Falls back to "0" when the cycle has no such agenda entry. The monthly query then
            // filters with idagenda <= 0.
            String idagenda = MySelect.Table.Rows.Count > 0 ? MySelect.Table.Rows[0]["idagenda"].ToString() : "0";

            if (cmbConceptos.SelectedIndex < 0)
            {
            }
            else
            {
                // Amounts in the product grid are read-only for every concept.
                col_importe.OptionsColumn.AllowEdit = false;

                // -------------------  INSCRIPCIÓN
                if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "20")
                {
                    // Unbinds the product grid and empties the temporary detail rows before the
                    // inscription panel is shown.
                    grdProductos.DataSource = null;
                    limpia_temporal();
                    nTipopago = "I";
                    // Both panels get fixed positions, with the warning panel at the left and the
                    // inscription panel beside it.
                    PnlIncripcion.Location = new Point(367, 109);
                    PnlAvisoIns.Location = new Point(20, 109);
                    cmbCiclo_esc.Visible = true;
                    lblCiclo_esc.Visible = true;
                    // llena_combos_insc fills the inscription combos. When it returns false, the
                    // handler leaves and the panel stays hidden.
                    if (llena_combos_insc() == true)
                    {
                     

                        // The debt warning appears only when nAdeudo_ins converts to a value below
                        // -1. For example, -2 shows it, while -1 and 0 do not.
                        if (Convert.ToInt32(nAdeudo_ins) < -1)
                        {
                            PnlAvisoIns.Visible = true;
                        }
                        PnlIncripcion.Visible = true;
                        // desactiva_inscripcion runs after the panel is made visible.
                        desactiva_inscripcion();


                    }
                    else
                    {
                        return;
                    }
                }
                else
                    //--------------------  CUOTA MENSUAL
                    if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21")
                    {
                        // A person without a school cycle is sent to the inscription panel, but
                        // nTipopago stays "C".
                        if (ciclo_esc_alumno == "0")
                        {
                            nTipopago = "C";
                            grdProductos.DataSource = null;
                            limpia_temporal();
                            PnlIncripcion.Location = new Point(367, 109);
                            PnlAvisoIns.Location = new Point(20, 109);
                            cmbCiclo_esc.Visible = true;
                            lblCiclo_esc.Visible = true;
                            // Unlike the inscription branch, this call's result is not checked,
                            // and the panel is shown either way.
                            llena_combos_insc();

                          

                           
                            if (Convert.ToInt32(nAdeudo_ins) < -1)
                            {
                                PnlAvisoIns.Visible = true;
                            }

                            PnlIncripcion.Visible = true;
                            desactiva_inscripcion();

                        }
                        else
                        {
                            nTipopago = "C";
                            limpia_temporal();

                            // MySemanas is queried again only when nStatus is "N". Otherwise the
                            // grid is bound to whatever MySemanas already holds.
                            if (nStatus == "N")
                            {
                                // Lists the monthly agenda entries of the student's cycle that
                                // come after the last paid month
                                // (mes_ultimo_pago/anio_ultimo_pago), up to idagenda. Each row's
                                // amount is chosen in SQL. Months before objFrmmain.nIdagenda get
                                // importe_atrazo. The current month gets importe_recargo once
                                // today's day is past nDia_Recargo: with nDia_Recargo 10 and day
                                // 15, the surcharge applies, and on day 10 it does not. Otherwise
                                // the plain importe is used.
                                query = "select concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, if(a.idagenda < " + objFrmmain.nIdagenda + ",'" + MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString() + "',  if (a.idagenda = " + objFrmmain.nIdagenda + " and date_format(now(),'%d')>" + frmPrincipalmenu.nDia_Recargo + ",'" + MyAlumnos.Table.Rows[0]["importe_recargo"].ToString() + "','" + MyAlumnos.Table.Rows[0]["importe"].ToString() + "')) as importe from agenda as a where a.idagenda > (select idagenda from agenda as y join alumnos as z on y.numero = z.mes_ultimo_pago and y.anio = z.anio_ultimo_pago and y.tipo_agenda = 'm' where z.CLAVE = '" + MySqlHelper.EscapeString(Convert.ToString(cmbClave.SelectedItem)) + "') and a.tipo_agenda = 'm' and a.idciclo_escolar=" + ciclo_esc_alumno + " and idagenda <= " + idagenda + " order by idagenda;";
                                
                                MySemanas = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                            }


                            grdProductos.DataSource = MySemanas.Table;

                            // Monthly rows show the month and year columns and hide the book,
                            // stock and cost columns.
                            col_semana.Visible = true;
                            col_añosema.Visible = true;
                            col_libro.Visible = false;
                            col_existencia.Visible = false;
                            col_costo.Visible = false;

                        }                           
                    }
                    else 
                        //------------------ EQUIPO DE LABORATORIO            
                        if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "23")
                    {
                        //Verifica si no es alumno
                        if (ciclo_esc_alumno == "0")
                        {
                            // A person without a cycle is charged under the current cycle held by
                            // the main form.
                            ciclo_esc_alumno = objFrmmain.nidCiclo_esc;
                        }
                        limpia_temporal();
                        // Lists the books stocked at this center with their stock, and uses the
                        // center's price as importe.
                        query = "select a.existencia,a.precio as importe,b.descripcion, c.descripcion as libro, a.idlibros from libros_centros as a join libros as b on a.idlibros = b.idlibros join tipo as c on b.idtipo = c.idtipo and idtbCentros = " + objFrmmain.nidtbCentros + " order by a.idlibros";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        grdProductos.DataSource = MySelect.Table;

                        col_semana.Visible = false;
                        col_añosema.Visible = false;
                        col_libro.Visible = false;
                        col_existencia.Visible = true;
                        col_costo.Visible = true;
                        // Books, other income, academias and insurance all use payment type "L".
                        nTipopago = "L";
                    }
                    else 
                        //------------------- OTROS INGRESOS
                        if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "54")
                    {
                        limpia_temporal();
                        // Only active other-income items of this center are listed. idotros is
                        // returned under the name cantidad.
                        query = "select descripcion,importe,idotros as cantidad from otros_ingresos where status=1 and idtbcentros=" + objFrmmain.nidtbCentros;
                        MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        grdProductos.DataSource = MySel.Table;

                        col_semana.Visible = false;
                        col_añosema.Visible = false;
                        col_libro.Visible = false;
                        col_existencia.Visible = false;
                        col_costo.Visible = true;
                        nTipopago = "L";
                    }
                    else 
                        //------------------ COBROS EXTEMPORANEOS
                        if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "57")
                    {

                        // Late charges need a school cycle. Without one, the handler leaves after
                        // clearing the grid and the temporary table.
                        grdProductos.DataSource = null;
                        nTipopago = "C";
                        limpia_temporal();

                        if (ciclo_esc_alumno == "0")
                        {

                            return;

                        }

                        // Works out the last paid month. The student's own last payment is used
                        // only when both its month and its year are greater than those of a
                        // pending partial payment with an empty serie. Otherwise the partial
                        // payment's week and year are used. The rows are ordered so that the last
                        // one is the latest.
                        query = "select if(a.mes_ultimo_pago>ifnull(b.semana,0) and (a.anio_ultimo_pago>ifnull(b.anio,0)),a.mes_ultimo_pago,b.semana)as mes_ultimo,if(a.mes_ultimo_pago>ifnull(b.semana,0) and (a.anio_ultimo_pago>ifnull(b.anio,0)),a.anio_ultimo_pago,b.anio)as anio_ultimo from alumnos a left join pagos_incompletos b on a.clave=b.clave and b.serie='' where a.clave='" + MySqlHelper.EscapeString(Convert.ToString(cmbClave.SelectedItem)) + "' order by anio_ultimo,mes_ultimo";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);

                        // Stops when Checar.Error_Query reports a failed query, before any row is
                        // read.
                        if (Checar.Error_Query(MySelect) == true)
                        {
                            return;
                        }

                        // Takes the month and year from the last, and so latest, row.
                        String mes = MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["mes_ultimo"].ToString();
                        String ano = MySelect.Table.Rows[MySelect.Table.Rows.Count - 1]["anio_ultimo"].ToString();
                        // Lists monthly agenda entries after both the student's last paid month
                        // and the month worked out above. All of them use the plain importe, with
                        // no late rate or surcharge, and no cycle filter is applied.
                        query = "select concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio,'" + MyAlumnos.Table.Rows[0]["importe"].ToString() + "' as importe from agenda as a where a.idagenda > (select idagenda from agenda as y join alumnos as z on y.numero = z.mes_ultimo_pago and y.anio = z.anio_ultimo_pago and y.tipo_agenda = 'm' where z.CLAVE = '" + MySqlHelper.EscapeString(Convert.ToString(cmbClave.SelectedItem)) + "') and a.idagenda >(select idagenda from agenda where numero=" + mes + " and anio=" + ano + " and tipo_agenda='m') and a.tipo_agenda = 'm' order by idagenda";
                        MySemanas = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        // The late-charge rows reuse the same columns as the monthly fee.
                        grdProductos.DataSource = MySemanas.Table;

                        col_semana.Visible = true;
                        col_añosema.Visible = true;
                        col_libro.Visible = false;
                        col_existencia.Visible = false;
                        col_costo.Visible = false;

                    }
                    else 
                        //-----------  ABONO A INSCRIPCIÓPN
                        if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "58")
                    {

                        // Both amounts start at zero, so a student with no inscription rows is
                        // treated as having nothing left to pay.
                        decimal dInscAbonado; dInscAbonado = 0;
                        decimal dMontoInsc; dMontoInsc = 0;
                        grdProductos.DataSource = null;
                        limpia_temporal();
                        llena_combos_insc();
                        
                        // Gets this student's inscriptions at the center, ordered by cycle, so the
                        // last row belongs to the newest cycle.
                        query = "select importe,abono,restante,idciclo_escolar from inscripciones where clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and idtbcentros=" + objFrmmain.nidtbCentros + " order by idciclo_escolar";
                        MyVerifica = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (MyVerifica.Table.Rows.Count > 0)
                        {
                            //inscripciones que no se han terminado de pagar
                            dInscAbonado  = Convert.ToDecimal(MyVerifica.Table.Rows[MyVerifica.Table.Rows.Count - 1]["restante"]);
                            //Poner automaticamente el ciclo escolar de la ultima inscripcion pagada
                            cmbCiclo_esc.SelectedValue = Convert.ToInt32(MyVerifica.Table.Rows[MyVerifica.Table.Rows.Count - 1]["idciclo_escolar"]);
                        }
                        
                        // With no cycle, or nothing left to pay, the installment is handled like a
                        // full inscription through the panel.
                        if (ciclo_esc_alumno == "0" || dInscAbonado == 0)
                        {
                            PnlIncripcion.Location = new Point(367, 109);
                            PnlAvisoIns.Location = new Point(20, 109);
                            cmbCiclo_esc.Visible = true;
                            lblCiclo_esc.Visible = true;

                            
                          

                            
                            if (Convert.ToInt32(nAdeudo_ins) < -1)
                            {
                                PnlAvisoIns.Visible = true;
                            }

                            PnlIncripcion.Visible = true;
                            desactiva_inscripcion();
                        }
                        else
                        {
                            // The inscripcion flag goes into the SQL if() to pick either the
                            // inscripcion or the reinscripcion amount. The amount comes from the
                            // center's schedule for the chosen cycle and group, for concept 58,
                            // and only when today falls between fecha_inicio and fecha_fin.
                            query = "select if(" + inscripcion + ",inscripcion,reinscripcion)monto_insc from centros_tipos where idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + cmbCiclo_esc.SelectedValue + " and idgrupos=" + nIdgrupos + " and idtipo=58 and DATE_FORMAT(now(),'%Y-%m-%d')>=fecha_inicio and DATE_FORMAT(now(),'%Y-%m-%d')<=fecha_fin";
                            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                            if (MySelect.Table.Rows.Count == 0 && dInscAbonado == 0)
                            {
                                query="select date_format(max(fecha_fin),'%d-%m-%Y')fecha_fin from centros_tipos a join alumnos b on a.idgrupos=b.idgrupos and b.clave='"+MySqlHelper.EscapeString(txtClave.Text)+"' and a.idtipo=58 and a.idciclo_escolar="+cmbCiclo_esc.SelectedValue ;
                                MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                                MessageBox.Show("No existen abonos programados para la fecha actual.\n\nLa ultima fecha para abonar fue "+MySelect.Table.Rows[0]["fecha_fin"].ToString()+" ", "Inscripciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                activa_inscripcion();
                                return;
                            }


                            // The installment is capped at what is left. For example, with a
                            // scheduled amount of 500 and 300 left, 300 is charged. With 200
                            // scheduled and 300 left, 200 is charged.
                            if (MySelect.Table.Rows.Count > 0)
                            {
                                dMontoInsc = Convert.ToDecimal(MySelect.Table.Rows[0]["monto_insc"]);

                                //Si el monto de la inscripción es mayor al restante, se pone el restante
                                if (dMontoInsc > dInscAbonado && dInscAbonado > 0)
                                {
                                    nColegia = dInscAbonado.ToString();
                                }
                                else
                                {
                                    //Sino el monto de la inscripción
                                    nColegia = dMontoInsc.ToString();
                                }

                            }
                            else
                            {
                                // Without a schedule row for today, the whole remaining amount is
                                // charged.
                                nColegia = dInscAbonado.ToString();
                            }
                        

                            // Adds one detail row to the temporary table. It takes its description
                            // from tipo 58, uses nColegia as the amount, and records this center
                            // and cash register, all inside the shared transaction MyTrans.
                            query = "insert into " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) select idtipo, descripcion," + nColegia + ",0,'0','" + objFrmmain.nidtbCentros + "','0'," + idcajas + " from tipo where idtipo = 58";
                            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                            // iniGrdfact is called after the insert, so the new row is in place
                            // when it runs.
                            iniGrdfact();
                        }

                        // "AI" is set on both the panel path and the direct-charge path.
                        nTipopago = "AI";
                    }
                    else 
                        //------------------ ACADEMIAS
                        if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "65")
                    {
                        limpia_temporal();
                        // Lists the student's active academias in the current cycle, with
                        // idacademias returned as cantidad. numero and anio give the month after
                        // the last paid one, built from the first day of that month plus one
                        // month. For example, a last paid month of 12 becomes month 01 of the next
                        // year.
                        query = "select b.idacademias as cantidad,b.descripcion,b.costo as importe,b.meses,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%m')as numero,date_format(date_add(concat(a.anio_ultimo_pago,'-',a.mes_ultimo_pago,'-01'), interval +1 month),'%Y')as anio from academias_alumnos a join academias b on a.idacademias=b.idacademias and a.clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' where a.status=1  and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                        MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        grdProductos.DataSource = MySel.Table;

                        // Academias show the month and year columns like the monthly fee.
                        col_semana.Visible = true;
                        col_añosema.Visible = true;
                        col_libro.Visible = false;
                        col_existencia.Visible = false;
                        col_costo.Visible = false;
                        nTipopago = "L";
                    }
                        //------------------ SEGURO ESCOLAR
                    else
                       if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "24")
                    {
                        limpia_temporal();

                        PnlIncripcion.Location = new Point(367, 109);
                        PnlAvisoIns.Location = new Point(20, 109);
                        nTipopago = "L";
                        cmbCiclo_esc.Visible = true;
                        lblCiclo_esc.Visible = true;
                        // Insurance only needs a school cycle, so the level and group selectors
                        // are hidden.
                        label24.Visible = false;
                        label22.Visible = false;
                        cmbNivel.Visible = false;
                        cmbGrupo.Visible = false;
                        // The cycle combo is unbound before it is filled with the insurance
                        // cycles.
                        cmbCiclo_esc.DataSource = null;
                        // Offers the active cycles newer than the highest cycle in which the
                        // student has a non-cancelled payment whose description contains SEGURO.
                        // ifnull turns "no such payment" into 0, so every active cycle qualifies.
                        query = "select * from ciclo_escolar where status = 1 and  idciclo_escolar > (select ifnull(max(idciclo_escolar),0) from pagos where clave='" + MySqlHelper.EscapeString(cmbClave.Text) + "' and descripcion like('%SEGURO%') and cancelado <> 'C')";
                        MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                        if (MySelect.Table.Rows.Count > 0)
                        {
                            cmbCiclo_esc.DataSource = MySelect.Table;
                            cmbCiclo_esc.DisplayMember = "ciclo_escolar";
                            cmbCiclo_esc.ValueMember = "idciclo_escolar";
                            // The first eligible cycle is selected by default.
                            cmbCiclo_esc.SelectedIndex = 0;
                        }
                        else
                        {
                            // With no eligible cycle, the student has already paid insurance, so
                            // the handler leaves before the panel is shown.
                            MessageBox.Show("El Alumno ya realizó este pago, Favor de Verificar...", "Error de cobro");
                            return;
                        }
                       
                        // The shared inscription panel is retitled for insurance.
                        PnlIncripcion.Text = "Datos para SEGURO ESCOLAR";
                        if (Convert.ToInt32(nAdeudo_ins) < -1)
                        {
                            PnlAvisoIns.Visible = true;
                        }

                        PnlIncripcion.Visible = true;
                        desactiva_inscripcion();

                       
                    }

            }
        }

        //Borra los detalles del pago, para iniciar uno nuevo
        private void limpia_temporal()
        {
            // Unbinds the invoice grid before its temporary rows are deleted.
            grdFactura.DataSource = null;
            // Empties the whole temporary table named by temporal, inside the shared transaction
            // MyTrans, so detail rows from one concept never mix with another.
            query = "delete from " + temporal;
            MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
            if (Checar.Error_Query(MyDelete) == true)
            { }
        }

    }
}
