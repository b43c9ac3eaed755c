/*
 * Event handlers that stage charges for a payment in the per-session MySQL table named by
 * `temporal`, and remove them again. btnDerecha_Click reads the focused product row and the
 * selected concept's `idtipo`, runs type-specific checks, and then writes or updates one row keyed
 * by center and cash register (`idcajas`). simpleButton1_Click deletes the focused invoice row,
 * and btnCancelar_Click empties the table before calling finCancela. Writes that receive `MyTrans`
 * share that transaction on `varEntorno.conexion`. iniGrdfact runs after each successful write,
 * and NumeroSql formats every numeric value put into the SQL text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using Stimulsoft.Report;
namespace Ixraro.Movimientos
{
	public partial class frmPagos : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Adds the focused product row as a charge. The concept type decides the path: types 21/22
		/// are period charges that must follow the last staged period, 23 is an item sale limited
		/// by stock, and 54/24 are flat charges. Types 57 and 65 are handled by separate checks
		/// further down.
		/// </summary>
		private void btnDerecha_Click(object sender, EventArgs e)
		{
			int num = this.gvProductos.FocusedRowHandle;
			// A negative handle (no row or a group row) or an empty grid does nothing.
			if (num >= 0 && this.gvProductos.RowCount > 0)
			{
				if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21" || this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "22")
				{
					// Rows with a zero amount are skipped without a message; Decimal.Parse uses
					// the current culture.
					if (Decimal.Parse(this.gvProductos.GetRowCellValue(num, "importe").ToString()) == 0m)
					{
						return;
					}
					// When `nPagos_pendientes` is the string "0", the whole operation is cancelled
					// through finCancela, not just this click.
					if (this.nPagos_pendientes == "0")
					{
						MessageBox.Show("El Alumno ya ternimo de pagar el ciclo escolar, Por lo cual no se puede continuar con el cobro...", "Error de cobro");
						this.finCancela();
						return;
					}
					// Only the first row of MyAlumnos is checked: plan "14" with zero pending
					// payments is refused.
					if (this.MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "14" && this.MyAlumnos.Table.Rows[0]["pagos_pendientes"].ToString() == "0")
					{
						MessageBox.Show("El Alumno es de contado por lo cual no puedes cobrar colegiaturas....", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// Gets the latest staged period of this concept type for the center, ordered
					// by year and then by number. It returns zero or one row.
					this.query = "select cantidad,anio from " + this.temporal + " where idcentros = " + this.objFrmmain.nidtbCentros + " and idtipo = " + this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() + " order by anio desc,cantidad desc limit 0,1";
					this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(this.MySelect))
					{
						return;
					}
					if (this.MySelect.Table.Rows.Count > 0)
					{
						// The row's year is later than the last staged year, so the number must
						// roll over. Example: last staged cantidad 12, so 12 - 12 + 1 = 1, and
						// only month 1 of the next year is accepted.
						if (int.Parse(this.gvProductos.GetRowCellValue(num, "anio").ToString()) > int.Parse(this.MySelect.Table.Rows[0]["anio"].ToString()))
						{
							int num2 = int.Parse(this.MySelect.Table.Rows[0]["cantidad"].ToString()) - 12 + 1;
							if (num2 != int.Parse(this.gvProductos.GetRowCellValue(num, "numero").ToString()))
							{
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						else
						{
							// Within the same year or an earlier one, the number may be at most
							// one past the last staged value. Example: last cantidad 5 allows rows
							// numbered up to 6.
							if (int.Parse(this.gvProductos.GetRowCellValue(num, "numero").ToString()) > int.Parse(this.MySelect.Table.Rows[0]["cantidad"].ToString()) + 1)
							{
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
					}
					else
					{
						// Nothing of this type is staged yet. The first grid row (handle 0) always
						// passes. Later rows are refused for type 21; for type 22 they pass only
						// when the previous grid row's amount is zero.
						if (num > 0)
						{
							if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() != "22")
							{
								MessageBox.Show("Es necesario cobrar el mes siguiente de su ultimo pago para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (Decimal.Parse(this.gvProductos.GetRowCellValue(num - 1, "importe").ToString()) > 0m)
							{
								MessageBox.Show("Es necesario cobrar el mes anterior para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
					}
					string value = "0";
					// For plan "11" and type 21 the amount is divided by four and rounded to two
					// decimals, e.g. 1000 becomes 250.00.
					if (this.MyAlumnos.Table.Rows[0]["idtipo_plan"].ToString() == "11" && this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "21")
					{
						value = NumeroSql(Math.Round(Convert.ToDecimal(this.gvProductos.GetRowCellValue(num, "importe").ToString()) / 4m, 2));
					}
					else
					{
						value = NumeroSql(this.gvProductos.GetRowCellValue(num, "importe"));
					}
					// REPLACE overwrites a row that collides on a unique key of the table rather
					// than failing. The description is the concept combo text, idlibro is 0, and
					// cantidad holds the row's period number.
					this.query = string.Concat(new object[]
					{
						"replace ",
						this.temporal,
						" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) values(",
						this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
						",'",
						MySqlHelper.EscapeString(this.cmbConceptos.SelectedItem.ToString()),
						"',",
						value,
						",0,",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "anio")),
						",",
						this.objFrmmain.nidtbCentros,
						",",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "numero")),
						",",
						this.idcajas,
						")"
					});
					this.MyInsert = this.objFrmmain.varEntorno.InsertRQ(this.query, this.objFrmmain.varEntorno.conexion, this.objFrmmain.varEntorno.MyTrans);
					if (Checar.Error_Query(this.MyInsert))
					{
						return;
					}
					this.iniGrdfact();
				}
				else
				{
					// Item sale: it needs an inventory record in inventarios_libros for the
					// previous calendar month. The month is month(now())-1, and January maps to 12
					// of the prior year.
					if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "23")
					{
						this.query = "select * from inventarios_libros where mes = if((month(now())-1)=0,12,month(now())-1) and anio = if((month(now())-1)=0,year(now())-1,year(now())) and idtbCentros = " + this.objFrmmain.nidtbCentros;
						this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
						if (this.MySelect.Table.Rows.Count == 0)
						{
							MessageBox.Show("No has fijado el inventario del mes anterior por lo cual no puedes realizar venta de Productos", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							// Clearing the product grid stops further sales until that inventory
							// exists.
							this.grdProductos.DataSource = null;
							return;
						}
						// Finds whether this item is already staged, matching on center, type and
						// description.
						this.query = string.Concat(new object[]
						{
							"select * from ",
							this.temporal,
							" where idcentros = ",
							this.objFrmmain.nidtbCentros,
							" and idtipo = ",
							this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
							" and descripcion = '",
							MySqlHelper.EscapeString(this.gvProductos.GetRowCellValue(num, "descripcion").ToString()),
							"'"
						});
						this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
						if (Checar.Error_Query(this.MySelect))
						{
							return;
						}
						// An item with no stock is refused before any write.
						if (int.Parse(this.gvProductos.GetRowCellValue(num, "existencia").ToString()) < 1)
						{
							MessageBox.Show("La cantidad de venta del Producto es mayor a la existencia", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						// First sale of the item: it is inserted with cantidad 1 and the unit
						// price, and the book id goes into idlibro with anio 0.
						if (this.MySelect.Table.Rows.Count == 0)
						{
							this.query = string.Concat(new object[]
							{
								"insert into ",
								this.temporal,
								" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) values(",
								this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
								",'",
								MySqlHelper.EscapeString(this.gvProductos.GetRowCellValue(num, "descripcion").ToString()),
								"',",
								NumeroSql(this.gvProductos.GetRowCellValue(num, "importe")),
								",",
								NumeroSql(this.gvProductos.GetRowCellValue(num, "idlibros")),
								",0,",
								this.objFrmmain.nidtbCentros,
								",1,",
								this.idcajas,
								")"
							});
							this.MyInsert = this.objFrmmain.varEntorno.InsertRQ(this.query, this.objFrmmain.varEntorno.conexion, this.objFrmmain.varEntorno.MyTrans);
							if (Checar.Error_Query(this.MyInsert))
							{
								return;
							}
						}
						else
						{
							// Repeat sale: stock must cover one more unit. Example: existencia 3
							// and staged cantidad 3 gives 3 < 4, so the sale is refused.
							if (int.Parse(this.gvProductos.GetRowCellValue(num, "existencia").ToString()) < int.Parse(this.MySelect.Table.Rows[0]["cantidad"].ToString()) + 1)
							{
								MessageBox.Show("La cantidad de venta del Producto es mayor a la existencia", "Error de captura", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							// Adds one unit and adds the unit price to the accumulated importe of
							// the staged row.
							this.query = string.Concat(new object[]
							{
								"update ",
								this.temporal,
								" set cantidad = cantidad +1, importe = importe+",
								NumeroSql(this.gvProductos.GetRowCellValue(num, "importe")),
								" where idtipo = ",
								this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
								" and descripcion = '",
								MySqlHelper.EscapeString(this.gvProductos.GetRowCellValue(num, "descripcion").ToString()),
								"' and idcentros = ",
								this.objFrmmain.nidtbCentros,
								" and idcajas=",
								this.idcajas
							});
							this.MyUpdate = this.objFrmmain.varEntorno.UpdateRQ(this.query, this.objFrmmain.varEntorno.conexion, this.objFrmmain.varEntorno.MyTrans);
							if (Checar.Error_Query(this.MyUpdate))
							{
								return;
							}
						}
						this.iniGrdfact();
					}
					else
					{
						// Flat charge: idlibro takes the row's `cantidad` value, anio is 0 and
						// cantidad is 1. The statement goes through SelectMQ without the
						// transaction argument.
						if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "54" || this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "24")
						{
							if (Decimal.Parse(this.gvProductos.GetRowCellValue(num, "importe").ToString()) == 0m)
							{
								return;
							}
							string value2 = "0";
							value2 = NumeroSql(this.gvProductos.GetRowCellValue(num, "importe"));
							this.query = string.Concat(new object[]
							{
								"replace ",
								this.temporal,
								" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) values(",
								this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
								",'",
								MySqlHelper.EscapeString(this.gvProductos.GetRowCellValue(num, "descripcion").ToString()),
								"',",
								value2,
								",",
								NumeroSql(this.gvProductos.GetRowCellValue(num, "cantidad")),
								",0,",
								this.objFrmmain.nidtbCentros,
								",1,",
								this.idcajas,
								")"
							});
							this.MySel = this.objFrmmain.varEntorno.SelectMQ(this.query, this.objFrmmain.varEntorno.conexion);
							if (Checar.Error_Query(this.MySel))
							{
								return;
							}
							this.iniGrdfact();
						}
					}
				}
				// This check is independent of the chain above; type 57 matches none of its
				// branches, so only this block acts for it. It applies the same period sequencing
				// as types 21/22.
				if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "57")
				{
					if (Decimal.Parse(this.gvProductos.GetRowCellValue(num, "importe").ToString()) == 0m)
					{
						return;
					}
					this.query = "select cantidad,anio from " + this.temporal + " where idcentros = " + this.objFrmmain.nidtbCentros + " and idtipo = " + this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() + " order by anio desc,cantidad desc limit 0,1";
					this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
					if (this.MySelect.Table.Rows.Count > 0)
					{
						if (int.Parse(this.gvProductos.GetRowCellValue(num, "anio").ToString()) > int.Parse(this.MySelect.Table.Rows[0]["anio"].ToString()))
						{
							int num2 = int.Parse(this.MySelect.Table.Rows[0]["cantidad"].ToString()) - 12 + 1;
							if (num2 != int.Parse(this.gvProductos.GetRowCellValue(num, "numero").ToString()))
							{
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
						else
						{
							if (int.Parse(this.gvProductos.GetRowCellValue(num, "numero").ToString()) > int.Parse(this.MySelect.Table.Rows[0]["cantidad"].ToString()) + 1)
							{
								MessageBox.Show("Numero de mes incorrecto", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
					}
					else
					{
						// With no staged rows of type 57, any focused row after the first is
						// refused here, because the type is never "22".
						if (num > 0)
						{
							if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() != "22")
							{
								MessageBox.Show("Es necesario cobrar el mes siguiente de su ultimo pago para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
							if (Decimal.Parse(this.gvProductos.GetRowCellValue(num - 1, "importe").ToString()) > 0m)
							{
								MessageBox.Show("Es necesario cobrar el mes anterior para continuar...", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
					}
					string value3 = "0";
					value3 = NumeroSql(this.gvProductos.GetRowCellValue(num, "importe"));
					this.query = string.Concat(new object[]
					{
						"replace ",
						this.temporal,
						" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) values(",
						this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
						",'",
						MySqlHelper.EscapeString(this.cmbConceptos.SelectedItem.ToString()),
						"',",
						value3,
						",0,",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "anio")),
						",",
						this.objFrmmain.nidtbCentros,
						",",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "numero")),
						",",
						this.idcajas,
						")"
					});
					this.MyInsert = this.objFrmmain.varEntorno.InsertRQ(this.query, this.objFrmmain.varEntorno.conexion, this.objFrmmain.varEntorno.MyTrans);
					if (Checar.Error_Query(this.MyInsert))
					{
						return;
					}
					this.iniGrdfact();
				}
				// Type 65: the importe value is a MySQL if() over a date built from the row's
				// anio, numero and frmPrincipalmenu.nDia_Recargo, compared with today. cantidad
				// takes the period number.
				if (this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString() == "65")
				{
					if (Decimal.Parse(this.gvProductos.GetRowCellValue(num, "importe").ToString()) == 0m)
					{
						return;
					}
					string text = "0";
					text = NumeroSql(this.gvProductos.GetRowCellValue(num, "importe"));
					this.query = string.Concat(new object[]
					{
						"replace ",
						this.temporal,
						" (idtipo,descripcion,importe,idlibro,anio,idcentros,cantidad,idcajas) values(",
						this.MyConceptos.Table.Rows[this.cmbConceptos.SelectedIndex]["idtipo"].ToString(),
						",'",
						MySqlHelper.EscapeString(this.gvProductos.GetRowCellValue(num, "descripcion").ToString()),
						"',if(date_format(now(),'%Y-%m-%d')<=date_format('",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "anio")),
						"-",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "numero")),
						"-",
						frmPrincipalmenu.nDia_Recargo,
						"','%Y-%m-%d'),",
						text,
						",",
						text,
						"),",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "cantidad")),
						",",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "anio")),
						",",
						this.objFrmmain.nidtbCentros,
						",",
						NumeroSql(this.gvProductos.GetRowCellValue(num, "numero")),
						",",
						this.idcajas,
						")"
					});
					this.MySel = this.objFrmmain.varEntorno.SelectMQ(this.query, this.objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(this.MySel))
					{
						return;
					}
					this.iniGrdfact();
				}
				// These controls are locked only when no earlier return was taken. A refused or
				// zero-amount row leaves them enabled.
				this.txtClave.Enabled = false;
				this.btnBuscar.Enabled = false;
			}
		}

		/// <summary>
		/// Removes the focused row of the invoice grid from the staging table.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			int num = this.gvFactura.FocusedRowHandle;
			if (num >= 0 && this.gvFactura.RowCount > 0)
			{
				// For types 21 and 57 only the most recently staged period (highest anio, then
				// cantidad) may be removed, so periods come off from the last one backward.
				if (this.gvFactura.GetRowCellValue(num, "idtipo").ToString() == "21" || this.gvFactura.GetRowCellValue(num, "idtipo").ToString() == "57")
				{
					if (this.gvFactura.GetRowCellValue(num, "idtipo").ToString() == "21")
					{
						this.query = "select cantidad,anio from " + this.temporal + " where idcentros = " + this.objFrmmain.nidtbCentros + " and idtipo = 21 order by anio desc,cantidad desc limit 0,1";
					}
					else
					{
						if (this.gvFactura.GetRowCellValue(num, "idtipo").ToString() == "57")
						{
							this.query = "select cantidad,anio from " + this.temporal + " where idcentros = " + this.objFrmmain.nidtbCentros + " and idtipo = 57 order by anio desc,cantidad desc limit 0,1";
						}
					}
					this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
					if (Checar.Error_Query(this.MySelect))
					{
						return;
					}
					// If the lookup finds nothing, the removal goes ahead without the order check.
					if (this.MySelect.Table.Rows.Count != 0)
					{
						if (this.gvFactura.GetRowCellValue(num, "cantidad").ToString() != this.MySelect.Table.Rows[0]["cantidad"].ToString() || this.gvFactura.GetRowCellValue(num, "anio").ToString() != this.MySelect.Table.Rows[0]["anio"].ToString())
						{
							MessageBox.Show("Necesitas elimintar la semana posterior...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
					}
				}
				// The delete filters only on idtipo, descripcion and cantidad, so every staged row
				// sharing those three values is removed, whatever its year or center.
				this.query = "delete from " + this.temporal + " where idtipo = " + NumeroSql(this.gvFactura.GetRowCellValue(num, "idtipo")) + " and descripcion = '" + MySqlHelper.EscapeString(this.gvFactura.GetRowCellValue(num, "descripcion").ToString()) + "' and cantidad = " + NumeroSql(this.gvFactura.GetRowCellValue(num, "cantidad"));
				this.MyDelete = this.objFrmmain.varEntorno.DeleteRQ(this.query, this.objFrmmain.varEntorno.conexion, this.objFrmmain.varEntorno.MyTrans);
				if (!Checar.Error_Query(this.MyDelete))
				{
					this.iniGrdfact();
				}
			}
		}

		/// <summary>
		/// Empties the whole staging table; finCancela runs only if the delete reports no error.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e)
		{
			this.query = "delete from " + this.temporal;
			this.MyDelete = this.objFrmmain.varEntorno.DeleteRQ(this.query, this.objFrmmain.varEntorno.conexion, this.objFrmmain.varEntorno.MyTrans);
			if (!Checar.Error_Query(this.MyDelete))
			{
				this.finCancela();
			}
		}

		/// <summary>
		/// Converts a value to decimal and prints it with the invariant culture, so the SQL text
		/// always uses '.' as the decimal separator. A null becomes "0". A string is parsed with
		/// the current culture, so "12,5" under a comma culture becomes "12.5".
		/// </summary>
		private static string NumeroSql(object valor)
		{
			return Convert.ToDecimal(valor).ToString(CultureInfo.InvariantCulture);
		}
	}
}
