/*
 * Drives the special-payment form's work on a per-session temporary table whose name is held in
 * `temporal`. It reads the server date, reprices rows already loaded into that table using the
 * `descuentos` table, and loads an initial tuition row or a lunchbox row when the enrollment panel
 * is accepted. After each change to the temporary table it calls iniGrdfact to refresh the grid.
 * pago_con_descuento writes the summed amount into lblTotal_cobrar and spnEfectivo. State passes
 * between methods through shared form fields such as query, MySelect, MySel, nTipopago and
 * idcajas, so a call that reassigns one of them replaces what an earlier call left there.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010.Views;

namespace Ixraro.Movimientos
{
    public partial class frmPagosEsp : DevExpress.XtraEditors.XtraForm
    {
        #region Metodos

        /// <summary>
        /// Asks the database server, not the local clock, for today's date as eight digits (year,
        /// month, day). Returns an empty string when no row comes back, and leaves the result set
        /// in MyFecha.
        /// </summary>
        public string fec_hor_ser()
        {
            string fec = "";
            string sql = "select date_format(curdate(),'%Y%m%d') as fec";
            MyFecha = objFrmmain.varEntorno.SelectRQ(sql, objFrmmain.varEntorno.conexion);
            if (MyFecha.Table.Rows.Count > 0)
            {
                fec = MyFecha.Table.Rows[0]["fec"].ToString();
            }
            return fec;
        }//fin de fecha y hora del servidor

        /// <summary>
        /// Reprices each temporary-table row of this centre against the student's discount record,
        /// then shows the total to collect. Rows are only rewritten when a discount record exists
        /// and the payment type is not "L". Otherwise each row keeps its amount but still counts
        /// toward the total.
        /// </summary>
        private void pago_con_descuento()
        {
          string var_mes;
          string var_dia;
          string var_anio;
          decimal tot_tabla = 0;
          decimal v_impo = 0;
          // The reference date is the deposit-slip date for deposit payments and the local clock
          // otherwise. The parts are unpadded text, so March gives "3", which matters for the text
          // comparison of cantidad further down.
          if (OpTipo_pago.Properties.Items[OpTipo_pago.SelectedIndex].ToString().ToUpper() == "FICHA DE DEPOSITO")
          {
            var_mes  = DateFecha_deposito.DateTime.Month.ToString();
            var_dia  = DateFecha_deposito.DateTime.Day.ToString();
            var_anio = DateFecha_deposito.DateTime.Year.ToString();
          }
          else
          {
            var_mes  = System.DateTime.Now.Month.ToString();
            var_dia  = System.DateTime.Now.Day.ToString();
            var_anio = System.DateTime.Now.Year.ToString();
          }
          
          query  = "select *  from " + temporal + " where idcentros = " + objFrmmain.nidtbCentros;
          MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
          // On a query error nothing is repriced and the total labels are left as they were.
          if (Checar.Error_Query(MySelect))
          {              
          }
          else
          {
              if (MySelect.Table.Rows.Count > 0) 
              {
                  if (nTipopago == "I" || nTipopago == "AI")
                  { 
                      // The SQL if() falls back to the form's current cycle nidCiclo_esc when
                      // ciclo_esc_alumno is 0. Records with status 2 are excluded.
                      query = "select des_col, des_ins, importe_col,importe_ins, status from descuentos where idciclo_escolar=if("
                          + ciclo_esc_alumno + "=0," + objFrmmain.nidCiclo_esc + "," + ciclo_esc_alumno + ") and clave='"
                          + MySqlHelper.EscapeString(Convert.ToString(txtClave.Text) ?? "") + "' and status <> 2";
                  }
                  else
                  {
                      query = "select des_col, des_ins, importe_col,importe_ins, status from descuentos where idciclo_escolar=if("
                          + ciclo_esc_alumno + "=0," + objFrmmain.nidCiclo_esc + "," + ciclo_esc_alumno + ") and clave='"
                          + MySqlHelper.EscapeString(Convert.ToString(txtClave.Text) ?? "") + "' and status <> 2";
                  }
                  // Only the first discount row is ever read, even if the query returns several.
                  Mydescuento = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
                      for (int a = 0; a < MySelect.Table.Rows.Count; a++)
                      {
                          // v_impo starts as the row's current amount, so a row with no applicable
                          // discount keeps its price in both the update and the total.
                          v_impo = System.Convert.ToDecimal(MySelect.Table.Rows[a]["importe"].ToString());
                          if (Mydescuento.Table.Rows.Count > 0 && nTipopago != "L")
                          {
                              // -1 means "keep the current amount". The -10 set further down is
                              // also below -1, so the check after the branches treats it the same
                              // way.
                              decimal temp_desc = -1;
                              if (nTipopago == "C")
                              { //COLEGIATURAS
                                  temp_desc = System.Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                  //SI ES IGUAL EL AÑO CON EL DE LA TABLA PODEMOS VER SI HAY DESCUENTO POR COLEGIATURA
                                  if (MySelect.Table.Rows[a]["anio"].ToString() == var_anio &&
                                      Mydescuento.Table.Rows[0]["des_col"].ToString() == "S")
                                  { //MISMO AÑO
                                      // For tuition rows cantidad is the month number. For
                                      // example, cantidad 2 against var_mes "3" in the same year
                                      // is a past month, so no discount is applied.
                                      if (int.Parse(MySelect.Table.Rows[a]["cantidad"].ToString()) < int.Parse(var_mes))
                                      { //MAYOR EL MES
                                        //NO VOLVER A APLICAR
                                          temp_desc = -1;
                                      }
                                      else
                                      {

                                          if (MySelect.Table.Rows[a]["cantidad"].ToString() == var_mes)
                                          { //IGUAL EL MES
                                              // In the current month the discount holds only up to
                                              // the day nDia_Recargo. With nDia_Recargo 5, paying
                                              // on day 5 gets importe_col and paying on day 6 does
                                              // not.
                                              if (int.Parse(var_dia) > int.Parse(frmPrincipalmenu.nDia_Recargo.ToString()))
                                              { //DEL 1 AL 5 DESCUENTO
                                                  temp_desc = -1;
                                              }
                                              else
                                              {
                                                  temp_desc = System.Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                              }
                                          }
                                          else
                                          {
                                              temp_desc = System.Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                          }
                                      }

                                  }
                                  else
                                  {//NO ES EL MISMO AÑO
                                      // A later year with des_col "S" gets the discount. An
                                      // earlier year, or des_col not "S", gets none.
                                      if (int.Parse(MySelect.Table.Rows[a]["anio"].ToString()) > int.Parse(var_anio)
                                      && Mydescuento.Table.Rows[0]["des_col"].ToString() == "S")
                                      { //MAYOR AÑO
                                          temp_desc = System.Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_col"].ToString());
                                      }
                                      else
                                      {//MENOR AÑO
                                          if (Mydescuento.Table.Rows[0]["status"].ToString() == "1")
                                          {
                                              temp_desc = -10;
                                          }
                                      }
                                  }
                              }
                              else if (nTipopago == "I")
                              {
                                  // Enrollment uses importe_ins when des_ins is "S". Type "AI"
                                  // reaches neither branch and keeps -1.
                                  if (Mydescuento.Table.Rows[0]["des_ins"].ToString() == "S")
                                  {
                                      temp_desc = System.Convert.ToDecimal(Mydescuento.Table.Rows[0]["importe_ins"].ToString());
                                  }
                              }
                              // The discount value replaces the amount outright, so importe_col is
                              // the final price rather than an amount to subtract. descuento ends
                              // up holding the last one applied.
                              if (temp_desc > -1)
                              {
                                  v_impo = temp_desc;
                                  descuento=temp_desc;
                              }
                              // The update matches rows by cantidad, centre and cash box, so rows
                              // sharing a cantidad all receive the same amount.
                              query = @"update " + temporal + " set importe=" + v_impo +
                              " where cantidad=" + MySelect.Table.Rows[a]["cantidad"].ToString() +
                              " and idcentros="+objFrmmain.nidtbCentros+" and idcajas="+idcajas;
                              MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                              if (Checar.Error_Query(MySel))
                              {
                                  // A failed update stops the method before the totals are
                                  // written.
                                  return;
                              }
                              iniGrdfact();
                          }
                          // The running total is rounded to two decimals at every step.
                          tot_tabla = Math.Round(tot_tabla + v_impo, 2);
                      }
                      // The {0:c} format uses the current culture's currency symbol and
                      // separators.
                      lblTotal_cobrar.Text = String.Format("{0:c}", tot_tabla);
                      spnEfectivo.Value = tot_tabla;
              }
              else
              {
                  lblTotal_cobrar.Text = String.Format("{0:c}", 0);
                  spnEfectivo.Value = 0;
              }

              lblTotal_cobrar.Refresh();
              spnEfectivo.Refresh();
          }
        }



		private void btnRegresar_ins_Click(object sender, System.EventArgs e)
		{
			activa_inscripcion();
		}

		/// <summary>
		/// For type "C", empties the temporary table and loads a single initial-tuition row priced
		/// from the student's importe in alumnos. For type "L", appends the lunchbox charge. Any
		/// other type only re-enables the main controls.
		/// </summary>
		private void btnAceptar_ins_Click(object sender, System.EventArgs e)
		{
          
            if(nTipopago == "C")
            {

                query = "select importe from alumnos where clave='" + MySqlHelper.EscapeString(cmbClave.Text ?? "") + "'";
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySel))
                {
                    return;
                }
                // An unknown student code returns here, skipping activa_inscripcion at the end, so
                // the main controls stay disabled.
                if (MySel.Table.Rows.Count == 0)
                {
                    return;
                }
                    string Imp = MySel.Table.Rows[0]["importe"].ToString();
                    // Deletes every row of the temporary table, with no filter on centre or cash
                    // box.
                    query = "delete from " + temporal;
                    MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySel))
                    {
                        return;
                    }
                    // cantidad 999 never equals a month and is never below one. In
                    // pago_con_descuento, a same-year row with des_col "S" therefore reaches the
                    // "different month" branch and takes importe_col.
                    query = "replace " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) values(21," +
                     "'COLEGIATURA INICIAL','" + Imp + "',0," + objFrmmain.nAnio + "," + objFrmmain.nidtbCentros + ",999," + idcajas + ")";
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyInsert))
                {
                    return;
                }
                iniGrdfact();
            }//FIN IF PAGO DE COLEGIATURA
            else if (nTipopago == "L")
            {
                // Copies the charge for idtipo 24 from tipo, with monto as its importe and anio
                // and cantidad set to '0'.
                query = "insert into " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) select idtipo, descripcion," +
                       "monto,0,'0','" + objFrmmain.nidtbCentros + "','0'," + idcajas + " from tipo where idtipo = 24";
                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyInsert)) 
                {
                    return;
                }
                // Copies the combo's code into txtClave, which pago_con_descuento uses to look up
                // the discount.
                txtClave.Text = cmbClave.Text;
                iniGrdfact();
            }//FIN DE IF PAGO DE LONCHERAS
            activa_inscripcion(); 
		}

		/// <summary>
		/// Locks the main payment controls while the enrollment panel is in use. activa_inscripcion
		/// restores them.
		/// </summary>
		private void desactiva_inscripcion()
		{
			btnPagar1.Enabled = false;
			btnCancelar.Enabled = false;
			btnSalir.Enabled = false;
			cmbConceptos.Enabled = false;
			txtClave.Enabled = false;
		}

		private void activa_inscripcion()
		{
			btnPagar1.Enabled = true;
			btnCancelar.Enabled = true;
			btnSalir.Enabled = true;
			cmbConceptos.Enabled = true;
			txtClave.Enabled = true;
		}

		private bool llena_combos_insc()
		{
            return true;
		}

        /// <summary>
        /// Returns true when an active block (status 1) exists for this centre, code and block
        /// type. A query error also returns true, so a failed lookup counts as blocked. It
        /// reassigns the shared MySelect field.
        /// </summary>
        private bool opcion_bloqueada(string CLAVE, string bloqueo) {
            query = "select * from bloqueos where idtbcentros=" + objFrmmain.nidtbCentros +
                    " and clave='" + MySqlHelper.EscapeString(CLAVE ?? "") + "' and tipo='" + MySqlHelper.EscapeString(bloqueo ?? "") + "' and status=1";
            MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
            {
                return true;
            }
            else if (MySelect.Table.Rows.Count > 0) 
            {

                return true;
            }
            return false;
        }

        

        /// <summary>
        /// When a transfer is in use, compares the amount to pay with the balance in the first row
        /// of MyTransferencia. If the amount is larger, the user is warned, the transfer is dropped
        /// and the whole payment is cancelled through btnCancelar_Tot.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            if (nHay_trans) {
                decimal Saldo = Convert.ToDecimal(MyTransferencia.Table.Rows[0]["saldo"].ToString());
                decimal Monto = spnEfectivo.Value;
                if (Monto > Saldo) 
                {
                    System.Windows.Forms.MessageBox.Show("Saldo Insificiente en la Transferencia para este PAGO... Verificar",
                        "Transferencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnAplicar.Enabled = true;
                    nHay_trans = false;
                    btnCancelar_Tot.PerformClick();
                }
            }
            // These fields are enabled whether or not the balance check passed.
            txtContra.Enabled = true;
            txtMotivo.Enabled = true;
            btnPagar.Enabled = true;
            txtContra.Focus();

        }

        //Función para mostrar Mes 
        public string mes_letras(int mes) 
        {
            // Maps 1–12 to the Spanish month name, so 3 gives "Marzo". Any other value, such as 0
            // or 13, gives an empty string.
            string textomes = "";


            switch (mes)
            {
                case 1:
                    textomes = "Enero";
                    break;
                case 2:
                    textomes = "Febrero";
                    break;
                case 3:
                    textomes = "Marzo";
                    break;
                case 4:
                    textomes = "Abril";
                    break;
                case 5:
                    textomes = "Mayo";
                    break;
                case 6:
                    textomes = "Junio";
                    break;
                case 7:
                    textomes = "Julio";
                    break;
                case 8:
                    textomes = "Agosto";
                    break;
                case 9:
                    textomes = "Septiembre";
                    break;
                case 10:
                    textomes = "Octubre";
                    break;
                case 11:
                    textomes = "Noviembre";
                    break;
                case 12:
                    textomes = "Diciembre";
                    break;
                default:
                    textomes = "";
                    break;

            }
            return textomes;
        }//fin de mes
        #endregion

        #region Metodos Genartor windows form
        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion
    }
}
