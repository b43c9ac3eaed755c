using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos
{
    // Pagos especiales: los metodos que sus piezas llaman y ninguna define (iniAlumnos, finCancela,
    // folioExiste, iniGrdfact), con la carga, la salida y el cierre de la pantalla; copiados de la
    // pieza principal de frmPagos (Movimientos/frmPagos.cs), sobre los mismos campos.
    // finCancela no limpia cmbGrupo: esta pantalla no tiene los combos de inscripcion.
    public partial class frmPagosEsp : DevExpress.XtraEditors.XtraForm
    {
        void finCancela()
        {
            EsFactura = false;
            nHay_trans = false;
            txtClave.Text = "";
            txtClave.Enabled = true;
            cmbClave.SelectedIndex = -1;
            btnBuscar.Enabled = true;
            grdEdocuenta.DataSource = null;
            cmbConceptos.Properties.Items.Clear();
            cmbConceptos.SelectedIndex = -1;
            grdProductos.DataSource = null;
            grdFactura.DataSource = null;
            grdPagos_incom.DataSource = null;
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
            txtClave.Focus();
            lblUltimopago.Text = "";
            pnlDinero.Visible = false;
            nStatus = "N";
            lblSemultimopago.Text = "";
            lblSemultimoacceso.Text = "";
            lblSemanasxcubrir.Text = "";
            spnEfectivo.Value = 0.00M;
            lblStatus.Text = "";
            lblDescuento_col.Text = "";
            lblDescuento_ins.Text = "";
        }

        void iniGrdfact()
        {
            query = "select * from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros + " and idcajas=" + idcajas + " order by anio,cantidad";
            MyFactura = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyFactura)) return;
            grdFactura.DataSource = MyFactura.Table;
            gvFactura.FocusedRowHandle = gvFactura.RowCount - 1;
        }
        void iniAlumnos(int nIndex)
        {
            string nStatus_ = "";
            lblNombre.Text = MyAlumnos.Table.Rows[nIndex]["nombre"].ToString().Trim() + " " + MyAlumnos.Table.Rows[nIndex]["apaterno"].ToString().Trim() + " " + MyAlumnos.Table.Rows[nIndex]["amaterno"].ToString().Trim();
            lblDomicilio.Text = MyAlumnos.Table.Rows[nIndex]["domicilio"].ToString();
            lblRfc.Text = MyAlumnos.Table.Rows[nIndex]["rfc"].ToString();
            lblPlan_pago.Text = MyAlumnos.Table.Rows[nIndex]["plan_pago"].ToString();
            nIdtipo_plan = MyAlumnos.Table.Rows[nIndex]["idtipo_plan"].ToString();
            ciclo_esc_alumno = MyAlumnos.Table.Rows[nIndex]["idciclo_escolar"].ToString();
            nPagos_pendientes = MyAlumnos.Table.Rows[nIndex]["pagos_pendientes"].ToString();
            nultimo_mes_plan = MyAlumnos.Table.Rows[nIndex]["ultimo_mes_plan"].ToString();
            lblUltimopago.Text = "Sin Pagos";
            query = "select count(*) as total from pagos where CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString() + "' and descripcion like '%COLE%'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows[0]["total"].ToString() != "0")
            {
                lblUltimopago.Text = MyAlumnos.Table.Rows[nIndex]["mes_ultimo_pago"].ToString() + "-" + MyAlumnos.Table.Rows[nIndex]["anio_ultimo_pago"].ToString();
            }
            nIdtipo = MyAlumnos.Table.Rows[nIndex]["idtipo"].ToString();
            nCarrera = "";
            query = "select empresa, domicilio_empresa, rfc_empresa from alumnos where CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString().Trim() + "' and facturar = 'S'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                EsFactura = true;
                nNameFactura = MySelect.Table.Rows[0]["empresa"].ToString();
                nRfcFactura = MySelect.Table.Rows[0]["rfc_empresa"].ToString();
                nDomicilioFactura = MySelect.Table.Rows[0]["domicilio_empresa"].ToString();
            }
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
            if (nStatus_ == "4" || nStatus_ == "6" || nStatus_ == "2")
            {
                MessageBox.Show("El Status de el Alumno es " + MyDetalle.Table.Rows[0]["DESCRIP"].ToString() + " por lo cual no se puede continuar con el cobro...", "Error de cobro");
                finCancela();
            }
            else
            {
                query = "select * from tipo where tabla = 'pagos' and combos = 'S'";
                MyConceptos = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                cmbConceptos.Properties.Items.Clear();
                for (int v = 0; v < MyConceptos.Table.Rows.Count; v++)
                {
                    cmbConceptos.Properties.Items.Add(MyConceptos.Table.Rows[v]["descripcion"].ToString());
                }
                query = "select concat(a.serie,' ',a.folio) folio,b.idtipo,b.idlibros,if(b.idtipo=21,e.descripcion,if(b.idtipo=23,c.descripcion,if(b.idtipo=54,d.descripcion,e.descripcion)))as descripcion, if(b.idlibros=0,if(semana=0,'',semana),if(b.idtipo=65,semana,concat('L',b.idlibros))) semana, if(b.anio=0,'',b.anio)as anio, a.cancelado from pagos as a join detalle_pagos as b on a.idpagos = b.idpagos and a.idtbCentros = b.idtbCentros left join libros c on b.idlibros=c.idlibros left join otros_ingresos d on b.idlibros=d.idotros join tipo e on b.idtipo=e.idtipo where a.CLAVE = '" + MyAlumnos.Table.Rows[nIndex]["CLAVE"].ToString() + "' and a.idciclo_escolar >=" + objFrmmain.nidCiclo_esc + " order by a.fecha";
                MyAlterSelect = objFrmmain.varEntorno.AlterSelect(query, objFrmmain.varEntorno.conexion);
                grdEdocuenta.DataSource = MyAlterSelect.nTabla;
                if (gvEdocuenta.RowCount > 0) gvEdocuenta.FocusedRowHandle = gvEdocuenta.RowCount - 1;
                grdFactura.DataSource = null;
                grdProductos.DataSource = null;
                cmbConceptos.SelectedIndex = -1;
                /*Eliminar de la base los pagos anteriores almacenados con el anterior alumno*/
                query = "delete from " + temporal + " where idcajas=" + idcajas;
                MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyDelete)) return;
                query = "select * from descuentos where idciclo_escolar=if(" + ciclo_esc_alumno + "=0," + objFrmmain.nidCiclo_esc + "," + ciclo_esc_alumno + ") and clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and (idtipo=55 or idtipo=56 or idtipo=69) and status <> 2";
                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySel)) return;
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
                query = "select 'COLEGIATURA' as descripcion,if(LENGTH(semana)<2,concat('0',semana),semana)as mes,anio,importe from pagos_incompletos where clave='" + MySqlHelper.EscapeString(txtClave.Text) + "' and idtbcentros=" + objFrmmain.nidtbCentros + " and serie='' order by anio,semana";
                MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                grdPagos_incom.DataSource = MySel.Table;
            }
        }

        void folioExiste()
        {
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
                    MessageBox.Show("No se encuentra serie y folio de la caja " + idcajas, "Pagos",
                        MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                }
                else
                {
                    nFolio = Convert.ToInt32(MySelect.Table.Rows[0]["folio"].ToString());
                    nSerie = MySelect.Table.Rows[0]["serie"].ToString();
                    nFolioNofact = Convert.ToInt32(MySelect.Table.Rows[0]["folioNofact"].ToString());
                    nSerieNofact = MySelect.Table.Rows[0]["serieNofact"].ToString();
                    lblFolio.Text = nFolio.ToString();
                }
            }
            else
            {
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
        private void frmPagosEsp_Load(object sender, EventArgs e)
        {
            query = "select idcajas from cajas where maquina='" + System.Environment.MachineName + "'";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) return;
            else
            {
                if (MySelect.Table.Rows.Count > 0) idcajas = Convert.ToInt32(MySelect.Table.Rows[0]["idcajas"]);
                else { idcajas = -1; BoxNotFound = true; }
                if (idcajas == 1) temporal = "temporal_pagos";
                else temporal = "temporal_pagos2";
                folioExiste();
                finCancela();
                btnSalir.Text = "Salir";
                nStatus = "N";
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            query = "delete from " + temporal;
            MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
            if (Checar.Error_Query(MyDelete)) return;
            else
            {
                this.Close();
                this.Dispose();
            }
        }

        private void frmPagosEsp_Closed(object sender, EventArgs e)
        {
            m_nfrmPagosEsp = null;
        }
    }
}
