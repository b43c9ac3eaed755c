/*
 * Captures the charges of a payment form. Choosing a concept fills the product grid with billable
 * items, such as pending tuition months for concept 21. The right-arrow button copies the focused
 * item into the table named by temporal. The other two buttons delete one invoice line or the
 * whole table. Each change is followed by iniGrdfact to redraw the invoice grid. State is shared
 * through form fields such as query, temporal, idcajas, MyAlumnos, MyConceptos and MySemanas, so
 * MyAlumnos and MyConceptos must be loaded before a concept is picked or an item is added. Monthly
 * lines are kept in sequence: only the month after the latest one already captured can be added,
 * and only the latest can be removed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using MessagingToolkit.QRCode.Codec;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;

namespace Ixraro.Movimientos  {
	public partial class frmPagosEsp : DevExpress.XtraEditors.XtraForm {

		/// <summary>
		/// Escapes a value for use inside a single-quoted SQL literal. Null becomes an empty
		/// string, so the literal becomes ''.
		/// </summary>
		private static string sqlText(object value) {
			return value == null ? "" : MySqlHelper.EscapeString(value.ToString());
		}

		/// <summary>
		/// Re-parses a value as decimal in the current culture and writes it back in invariant
		/// form, so a comma decimal separator never reaches the SQL text. A non-numeric value
		/// throws FormatException, and null throws on ToString.
		/// </summary>
		private static string sqlNumber(object value) {
			return decimal.Parse(value.ToString()).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Runs when the concept changes. A negative index means nothing is selected.
		/// </summary>
		private void cmbConceptos_SelectedIndexChanged(object sender, EventArgs e) {
			if (cmbConceptos.SelectedIndex < 0) return;
			query = "select idciclo_escolar from alumnos where clave='" + sqlText(cmbClave.Text) + "'";
			MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
			// Expects the key to match a student row. Rows[0] throws when the result is empty.
			ciclo_esc_alumno = MySelect.Table.Rows[0]["idciclo_escolar"].ToString();

			// Finds the agenda entry that is the last month of the student's plan. "0" is used as
			// the upper bound when the cycle has no such entry.
			query = "select * from agenda where idciclo_escolar=" + ciclo_esc_alumno + " and numero=" + nultimo_mes_plan;
			MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
			string mes_ultimo_plan;
			mes_ultimo_plan = MySelect.Table.Rows.Count > 0 ? MySelect.Table.Rows[0]["idagenda"].ToString() : "0";

			if (cmbConceptos.SelectedIndex >= 0) {
				col_importe.OptionsColumn.AllowEdit = false;
				// Only concept type 21 loads month rows. Other concepts leave the grid as it was.
				if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21") {
					// A cycle of "0" means the student has no enrolment yet, so tuition is
					// refused.
					if (ciclo_esc_alumno == "0") {
						MessageBox.Show("Debe Cobrar Inscripción, antes de la Coleguiatura....", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					nTipopago = "C";
					// Empties the captured lines before loading months, so lines from a previous
					// concept cannot mix with tuition.
					limpia_temporal();
					// The month query is only rebuilt when nStatus is "N". Otherwise the grid
					// rebinds to whatever MySemanas already holds.
					if (nStatus == "N") {
						if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "14") {
							// Plan 14 offers only the single month after the student's last paid
							// month. Months before the current agenda entry take the surcharge
							// amount, later ones the normal amount.
							query = "SELECT concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, " +
									   "if(a.idagenda < " + objFrmmain.nIdagenda + ",'" + MyAlumnos.Table.Rows[0]["importe_recargo"].ToString() + "','" + MyAlumnos.Table.Rows[0]["importe"].ToString() + "') as importe " +
									   "FROM agenda AS a " +
										"WHERE a.idagenda > (SELECT idagenda FROM agenda AS y JOIN alumnos AS z ON y.numero = z.mes_ultimo_pago AND y.anio = z.anio_ultimo_pago AND y.tipo_agenda = 'm' WHERE z.CLAVE = '" + sqlText(cmbClave.SelectedItem) + "') " +
										"AND a.tipo_agenda = 'm' " +
										"ORDER BY idagenda LIMIT 1";
						} else if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "15") {
							// Plan 15 uses the same rule but offers the next two months.
							query = "SELECT concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, " +
									   "if(a.idagenda < " + objFrmmain.nIdagenda + ",'" + MyAlumnos.Table.Rows[0]["importe_recargo"].ToString() + "','" + MyAlumnos.Table.Rows[0]["importe"].ToString() + "') as importe " +
									   "FROM agenda AS a " +
										"WHERE a.idagenda > (SELECT idagenda FROM agenda AS y JOIN alumnos AS z ON y.numero = z.mes_ultimo_pago AND y.anio = z.anio_ultimo_pago AND y.tipo_agenda = 'm' WHERE z.CLAVE = '" + sqlText(cmbClave.SelectedItem) + "') " +
										"AND a.tipo_agenda = 'm' " +
										"ORDER BY idagenda LIMIT 2";
						} else {
							// Other plans list every month after the last paid one, limited to the
							// student's cycle and the last plan month. Past months use
							// importe_atrazo. The current month uses importe_recargo once today's
							// day of the month passes nDia_Recargo, and importe otherwise. Future
							// months use importe.
							query =
							"SELECT concat(a.fecha_inicio,' ',a.fecha_final) descripcion, a.numero, a.anio, " +
							  "if(a.idagenda < "+objFrmmain.nIdagenda+",'"+ MyAlumnos.Table.Rows[0]["importe_atrazo"].ToString() + "', " +
							  " if (a.idagenda = "+objFrmmain.nIdagenda+" and date_format(now(),'%d')>"+frmPrincipalmenu.nDia_Recargo+",'"+ MyAlumnos.Table.Rows[0]["importe_recargo"].ToString() +"','"+ MyAlumnos.Table.Rows[0]["importe"].ToString() + "')) as importe "+
							  "FROM agenda AS a " +
							   "WHERE a.idagenda " +
								"> (SELECT idagenda " +
								  "FROM agenda AS y JOIN alumnos AS z ON y.numero = z.mes_ultimo_pago AND y.anio = z.anio_ultimo_pago AND y.tipo_agenda = 'm' " +
								 "WHERE z.CLAVE = '" + sqlText(cmbClave.SelectedItem) + "') " +
								 "AND a.tipo_agenda = 'm' " +
								 "AND a.idciclo_escolar=" + ciclo_esc_alumno + " " +
								 "AND a.idagenda <= " + mes_ultimo_plan + " " +
							   "ORDER BY idagenda;";
						}

						MySemanas = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
					}
					// Switches the product grid to month mode: week and year columns are shown,
					// and book, stock and cost columns are hidden.
					grdProductos.DataSource = MySemanas.Table;
					col_semana.Visible = true;
					col_añosema.Visible = true;
					col_libro.Visible = false;
					col_existencia.Visible = false;
					col_costo.Visible = false;
				}
			}
		}
		/// <summary>
		/// Unbinds the invoice grid and deletes every row of the temporary table inside the shared
		/// transaction. A query error is checked but otherwise ignored.
		/// </summary>
		void limpia_temporal() {
			grdFactura.DataSource = null;
			query = "delete from " + temporal;
			MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
			if (Checar.Error_Query(MyDelete)) { }
		}


		/// <summary>
		/// Adds the focused product-grid row to the temporary table. The branch depends on the
		/// selected concept type. Nothing happens when no row is focused.
		/// </summary>
		private void btnDerecha_Click(object sender, EventArgs e) {
			int nRow = gvProductos.FocusedRowHandle;
			if (nRow >= 0 && gvProductos.RowCount > 0) {

				// Types 21 and 22 are monthly payments that must be captured in order.
				if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21" || MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "22") {

					// Rows priced at zero are silently skipped.
					if (decimal.Parse(gvProductos.GetRowCellValue(nRow, "importe").ToString()) == 0) {
						return;
					}
					// "0" pending payments means the cycle is fully paid. The whole capture is
					// cancelled through finCancela.
					if (nPagos_pendientes == "0") {
						MessageBox.Show("El Alumno ya ternimo de pagar el ciclo escolar, Por lo cual no se puede continuar con el cobro...", "Error de cobro");
						finCancela();
						return;
					}
					// For plan 14, a student with no pending payments is treated as a cash payer
					// and cannot be charged tuition.
					if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "14") {
						if (MyAlumnos.Table.Rows[0]["pagos_pendientes"].ToString() == "0") {
							MessageBox.Show("El Alumno es de contado por lo cual no puedes cobrar colegiaturas....", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}

					// Gets the latest month already captured for this concept, ordered by year and
					// then month number.
					query = "select cantidad,anio from "+temporal+" where idcentros = "+objFrmmain.nidtbCentros+" and idtipo = "+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+" order by anio desc,cantidad desc limit 0,1";
					MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(MySelect)) { return; }
					if (MySelect.Table.Rows.Count>0) {
						// When the chosen month falls in a later year than the latest captured
						// one, its number must equal cantidad − 12 + 1. For example, December (12)
						// gives 1, so only January of the next year is accepted.
						if (int.Parse(gvProductos.GetRowCellValue(nRow, "anio").ToString())>int.Parse(MySelect.Table.Rows[0]["anio"].ToString())) {
							int mes_maximo = int.Parse(MySelect.Table.Rows[0]["cantidad"].ToString())-12+1;
							if (mes_maximo!=int.Parse(gvProductos.GetRowCellValue(nRow, "numero").ToString())) {
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						} else {
							// Within the same year, the chosen month may be at most one past the
							// latest captured month. For example, a latest month of 4 rejects
							// month 6.
							if (int.Parse(gvProductos.GetRowCellValue(nRow, "numero").ToString())>int.Parse(MySelect.Table.Rows[0]["cantidad"].ToString())+1) {
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}
					} else {
						// With nothing captured yet, type 21 may only start from the first listed
						// month. Type 22 may start later only if the previous row's amount is
						// zero.
						if (nRow>0) {
							if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() != "22") {
                                MessageBox.Show("Es necesario cobrar el mes siguiente de su ultimo pago para continuar...","Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
                            }
							if (decimal.Parse(gvProductos.GetRowCellValue(nRow-1,"importe").ToString())>decimal.Zero) {
								MessageBox.Show("Es necesario cobrar el mes anterior para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}
					}
					string importe_pago = "0";
					// Plan 11 tuition is charged as a quarter of the listed amount, rounded to two
					// decimals. For example, 1000 becomes 250.00.
					if (MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString()=="11" && MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21") {
						importe_pago = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(gvProductos.GetRowCellValue(nRow, "importe").ToString())/4,2));
					} else {
						importe_pago = gvProductos.GetRowCellValue(nRow, "importe").ToString();
					}
						// Stores the concept name as the description, idlibro 0, the month number
						// in cantidad and the year in anio. REPLACE is used so a repeated month
						// can overwrite an existing row rather than add one.
						query = "replace "+temporal+" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) "+
								"values("+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+",'"+
								sqlText(cmbConceptos.SelectedItem)+"',"+
								sqlNumber(importe_pago) +",0,"+
								sqlNumber(gvProductos.GetRowCellValue(nRow,"anio"))+","+
								objFrmmain.nidtbCentros+","+
								sqlNumber(gvProductos.GetRowCellValue(nRow,"numero"))+","+idcajas+")";
						MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion,objFrmmain.varEntorno.MyTrans);
						if (Checar.Error_Query(MyInsert)) { return; }
						iniGrdfact();
				} else if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "23") {

					// Product sales need last month's inventory closing for this centre. January
					// wraps to December of the previous year.
					query = "select * from inventarios_libros where mes = if((month(now())-1)=0,12,month(now())-1) and anio = if((month(now())-1)=0,year(now())-1,year(now())) and idtbCentros = " + objFrmmain.nidtbCentros;
						MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
						if (MySelect.Table.Rows.Count==0) {
							MessageBox.Show("No has fijado el inventario del mes anterior por lo cual no puedes realizar venta de Productos", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Error);
							grdProductos.DataSource = null;
							return;
						}
					// Looks up an existing line for the same product. Units are accumulated in one
					// row instead of one row per unit.
					query = "select * from "+temporal+" where idcentros = "+objFrmmain.nidtbCentros+" and idtipo = "+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+" and descripcion = '"+sqlText(gvProductos.GetRowCellValue(nRow,"descripcion"))+"'";
					MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(MySelect)) { return; }
					// At least one unit must be in stock to sell any.
					if (int.Parse(gvProductos.GetRowCellValue(nRow,"existencia").ToString())<1) {
						MessageBox.Show("La cantidad de venta del Producto es mayor a la existencia", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					if (MySelect.Table.Rows.Count==0) {
						// The first unit is stored with cantidad 1, the book id in idlibro and
						// anio 0.
						query = "insert into " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) "+
								"values(" + MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() + ",'" +
								sqlText(gvProductos.GetRowCellValue(nRow,"descripcion")) + "'," +
								sqlNumber(gvProductos.GetRowCellValue(nRow,"importe")) + "," +
								sqlNumber(gvProductos.GetRowCellValue(nRow,"idlibros")) + ",0," +
								objFrmmain.nidtbCentros + ",1,"+idcajas+")";
						MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
						if (Checar.Error_Query(MyInsert)) { return; }
					} else {
						// Adding another unit needs stock of at least current quantity + 1. For
						// example, stock 3 with 3 already captured is refused.
						if (int.Parse(gvProductos.GetRowCellValue(nRow,"existencia").ToString()) < (int.Parse(MySelect.Table.Rows[0]["cantidad"].ToString())+1)) {
							MessageBox.Show("La cantidad de venta del Producto es mayor a la existencia", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						// Adds one unit and its unit price to the running line total.
						query = "update "+temporal+" set cantidad = cantidad +1, importe = importe+"+sqlNumber(gvProductos.GetRowCellValue(nRow,"importe"))+" where idtipo = "+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+
								" and descripcion = '"+sqlText(gvProductos.GetRowCellValue(nRow,"descripcion"))+"' and idcentros = "+objFrmmain.nidtbCentros+" and idcajas="+idcajas+"";
						MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
						if (Checar.Error_Query(MyUpdate)) { return; }
					}
					iniGrdfact();
				} else if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "54" || MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "24") {
					if (decimal.Parse(gvProductos.GetRowCellValue(nRow, "importe").ToString()) == 0) {
						return;
					}	
					string importe_pago = "0";
					importe_pago = gvProductos.GetRowCellValue(nRow, "importe").ToString();
					query = "replace " + temporal + " (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) " +
							"values(" + MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() + ",'" +
							sqlText(gvProductos.GetRowCellValue(nRow, "descripcion")) + "'," +
							sqlNumber(importe_pago) + "," +
							sqlNumber(gvProductos.GetRowCellValue(nRow, "cantidad")) + ",0," +
							objFrmmain.nidtbCentros + ",1," + idcajas + ")";
					// This REPLACE is sent through SelectMQ with the connection only, without the
					// MyTrans argument.
					MySel=objFrmmain.varEntorno.SelectMQ(query,objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(MySel)) { return; }
					iniGrdfact();
				}
				// Type 57 repeats the month-sequence checks of type 21, but against its own
				// captured rows. It is a separate if, not part of the else-if chain above.
				if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() == "57") {
					if (decimal.Parse(gvProductos.GetRowCellValue(nRow, "importe").ToString()) == 0) {
						return;
					}

					query = "select cantidad,anio from "+temporal+" where idcentros = "+objFrmmain.nidtbCentros+" and idtipo = "+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+" order by anio desc,cantidad desc limit 0,1";
					MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
					if (MySelect.Table.Rows.Count>0) {
						if (int.Parse(gvProductos.GetRowCellValue(nRow, "anio").ToString())>int.Parse(MySelect.Table.Rows[0]["anio"].ToString())) {
							int mes_maximo = int.Parse(MySelect.Table.Rows[0]["cantidad"].ToString())-12+1;
							if (mes_maximo!=int.Parse(gvProductos.GetRowCellValue(nRow, "numero").ToString())) {
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						} else {
							if (int.Parse(gvProductos.GetRowCellValue(nRow, "numero").ToString())>int.Parse(MySelect.Table.Rows[0]["cantidad"].ToString())+1) {
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}
					} else {
						// With idtipo 57 the test against "22" always holds. So, with nothing
						// captured, any row other than the first is refused.
						if (nRow>0) {
							if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString() != "22") {
                                MessageBox.Show("Es necesario cobrar el mes siguiente de su ultimo pago para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
                            }
							if (decimal.Parse(gvProductos.GetRowCellValue(nRow-1,"importe").ToString())>decimal.Zero) {
								MessageBox.Show("Es necesario cobrar el mes anterior para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}
					}
					string importe_pago = "0";
					importe_pago = gvProductos.GetRowCellValue(nRow, "importe").ToString();
					query = "replace "+temporal+" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) "+
							"values("+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+",'"+
							sqlText(cmbConceptos.SelectedItem)+"',"+
							sqlNumber(importe_pago)+",0,"+
							sqlNumber(gvProductos.GetRowCellValue(nRow,"anio"))+","+
							objFrmmain.nidtbCentros+","+
							sqlNumber(gvProductos.GetRowCellValue(nRow,"numero"))+","+idcajas+")";
					MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion,objFrmmain.varEntorno.MyTrans);
					if (Checar.Error_Query(MyInsert)) { return; }
					iniGrdfact();
				}
				if (MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()=="65") {
					if (decimal.Parse(gvProductos.GetRowCellValue(nRow,"importe").ToString())==0) {
						return;
					}
					string importe_pago = "0";
					importe_pago = gvProductos.GetRowCellValue(nRow,"importe").ToString();
					// Type 65 computes the amount in SQL. It is the listed amount up to the
					// recargo day of that row's year and month, and 10% more afterwards. For
					// example, 500 becomes 550.00. The month number goes in cantidad and the
					// grid's cantidad in idlibro.
					query = "replace "+temporal+" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) "+
							"values("+MyConceptos.Table.Rows[cmbConceptos.SelectedIndex]["idtipo"].ToString()+",'"+
							sqlText(gvProductos.GetRowCellValue(nRow,"descripcion"))+"',"+
							"if(date_format(now(),'%Y-%m-%d')<=date_format('"+sqlNumber(gvProductos.GetRowCellValue(nRow,"anio"))+"-"+sqlNumber(gvProductos.GetRowCellValue(nRow,"numero"))+"-"+frmPrincipalmenu.nDia_Recargo+"','%Y-%m-%d'),"+sqlNumber(importe_pago)+",("+sqlNumber(importe_pago)+"*1.10)),"+
							sqlNumber(gvProductos.GetRowCellValue(nRow,"cantidad"))+","+
							sqlNumber(gvProductos.GetRowCellValue(nRow,"anio"))+","+
							objFrmmain.nidtbCentros+","+
							sqlNumber(gvProductos.GetRowCellValue(nRow,"numero"))+","+idcajas+")";
					MySel = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(MySel)) { return; }
					iniGrdfact();
				}
				// Locks the student key and search once an item has been added, so the captured
				// lines stay tied to one student. This also runs when the concept matched none of
				// the branches.
				txtClave.Enabled=false;
				btnBuscar.Enabled=false;
			}
		}


		/// <summary>
		/// Removes the focused invoice line from the temporary table.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e) {
			int nRow = gvFactura.FocusedRowHandle;
			if (nRow >= 0 && gvFactura.RowCount > 0) {
				// Monthly lines of types 21 and 57 can only be removed from the newest end. This
				// keeps the captured months without gaps.
				if (gvFactura.GetRowCellValue(nRow,"idtipo").ToString()=="21" || gvFactura.GetRowCellValue(nRow,"idtipo").ToString()=="57") {
					if (gvFactura.GetRowCellValue(nRow,"idtipo").ToString()=="21") {
						query = "select cantidad,anio from "+temporal+" where idcentros = "+objFrmmain.nidtbCentros+" and idtipo = 21 order by anio desc,cantidad desc limit 0,1";
					} else if(gvFactura.GetRowCellValue(nRow,"idtipo").ToString()=="57") {
						query = "select cantidad,anio from "+temporal+" where idcentros = "+objFrmmain.nidtbCentros+" and idtipo = 57 order by anio desc,cantidad desc limit 0,1";
					}
					MySelect = objFrmmain.varEntorno.SelectRQ(query, objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(MySelect)) { return; }
					if (MySelect.Table.Rows.Count!=0) {
						// The focused line must be the latest month and year of its type.
						// Otherwise the newer months have to be removed first.
						if (gvFactura.GetRowCellValue(nRow,"cantidad").ToString()!=MySelect.Table.Rows[0]["cantidad"].ToString() || gvFactura.GetRowCellValue(nRow,"anio").ToString()!=MySelect.Table.Rows[0]["anio"].ToString()) {
							MessageBox.Show("Necesitas elimintar la semana posterior...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}	
					}
				}
				// Deletes by type, description and quantity. Every temporary row matching all
				// three is removed.
				query = "delete from "+temporal+" where idtipo = "+sqlNumber(gvFactura.GetRowCellValue(nRow,"idtipo"))+" and descripcion = '"+sqlText(gvFactura.GetRowCellValue(nRow,"descripcion"))+"' and cantidad = "+sqlNumber(gvFactura.GetRowCellValue(nRow,"cantidad"))+"";
				MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
				if (Checar.Error_Query(MyDelete)) { return; }
				iniGrdfact();
			}
		}

		/// <summary>
		/// Empties the temporary table. The form is reset through finCancela only if the delete
		/// succeeds.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e) {
			query = "delete from "+temporal;
			MyDelete = objFrmmain.varEntorno.DeleteRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
			if (Checar.Error_Query(MyDelete)) { } else finCancela();
		}

	}
}
