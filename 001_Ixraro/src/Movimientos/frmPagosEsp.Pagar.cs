/*
 * Handles the btnPagar click: it checks an administrator password through the main form, requires
 * a registered cash box, a reference and a reason, then sums the charge lines stored in the table
 * named by temporal for this center and cash box. If the cash entered covers that total and the
 * operator confirms the summary, it reads the student's enrollment state, may set actualiza_pagos,
 * and passes control to iniPagos. Declining the summary hides the cash panel and clears the
 * reference so the operator can start over. Each failed check shows a message and returns without
 * charging.
 */
namespace Ixraro.Movimientos
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using MySql.Data.MySqlClient;
    using System;
    using System.Windows.Forms;

    public partial class frmPagosEsp : XtraForm
    {
        public frmPrincipalmenu objFrmmain;
        public string nTipopago;
        public string nMonto;
        public bool actualiza_pagos;
        private decimal descuento;
        private string query;
        /// <summary>
        /// Summed total kept as text from the query; an empty string means no charge lines matched.
        /// </summary>
        private string nMonto_total;
        private int idcajas;
        /// <summary>
        /// When true, the handler refuses to charge on this machine.
        /// </summary>
        private bool BoxNotFound;
        private clsGlobal.SelectRS MySelect;
        private SpinEdit spnEfectivo;
        private PrintingSystem impresion;
        private GroupControl pnlDinero;
        public ComboBoxEdit cmbClave;
        public TextBox txtobserv;
        public TextBox txtContra;
        public TextBox txtMotivo;
        /// <summary>
        /// Name of the table holding the pending charge lines; it is concatenated into the SQL, not
        /// escaped.
        /// </summary>
        public string temporal;
        private string Fecha_deposito;

        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (this.objFrmmain.Autoriza(this.txtContra.Text))
            {
                // Checks run in order, and only the first failing one is reported.
                if (this.BoxNotFound)
                {
                    MessageBox.Show("La maquina no esta registrada como caja, no se puede efectuar el cobro", "Pagos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (this.txtobserv.Text == "")
                {
                    MessageBox.Show("LA REFERENCIA DEL MOVIMIENTO ES INDISPENSABLE", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtobserv.Focus();
                }
                else if (this.txtMotivo.Text == "")
                {
                    MessageBox.Show("EL MOTIVO DEL MOVIMIENTO ES INDISPENSABLE", "Error de entrada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.txtMotivo.Focus();
                }
                else
                {
                    try
                    {
                        // The sum is filtered to the current center and cash box, so lines
                        // captured at other boxes are not charged here.
                        this.query = "select sum(importe) as total from " + this.temporal + " where idcentros = " + this.objFrmmain.nidtbCentros + " and idcajas=" + (object)this.idcajas;
                        this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(this.MySelect))
                            return;
                        // An aggregate without GROUP BY still yields one row, so a missing total
                        // usually arrives as NULL and is caught by the next check.
                        if (this.MySelect.Table.Rows.Count == 0)
                        {
                            MessageBox.Show("Es necesario agregar conceptos de cobro para poder continuar...", "Error de captura");
                            this.spnEfectivo.Focus();
                            this.pnlDinero.Visible = false;
                            return;
                        }
                        // A NULL sum becomes DBNull, whose ToString gives an empty string.
                        this.nMonto_total = this.MySelect.Table.Rows[0]["total"].ToString();
                        if (this.nMonto_total == "")
                        {
                            MessageBox.Show("Es necesario agregar conceptos de cobro para poder continuar... ", "Error de captura");
                            this.spnEfectivo.Focus();
                            this.pnlDinero.Visible = false;
                            return;
                        }
                        this.descuento = 0.0M;
                        // Example: total 150.00 with 200 cash passes, and the change shown below
                        // is 50.00; 120 cash is rejected.
                        if (this.spnEfectivo.Value < Convert.ToDecimal(this.nMonto_total))
                        {
                            MessageBox.Show("El monto en efectivo no puede ser menor al monto cobrado... ", "Error de captura");
                            this.spnEfectivo.Focus();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error de administrador", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // The total and cash are passed as strings, so the format leaves them as they
                    // are; only the change is formatted with two decimals.
                    if (MessageBox.Show("Verifica la impresora y los folios de impresion...\nMonto Total a Cobrar: $ " + string.Format("{0:0.00}", (object)this.nMonto_total) + "\nEfectivo Recibido:      $" + string.Format("{0:0.00}", (object)this.spnEfectivo.Value.ToString()) + "\nCambio:                      $" + string.Format("{0:0.00}", (object)(this.spnEfectivo.Value - Convert.ToDecimal(this.nMonto_total))) + "\nSon Correctos los datos anteriores", "Cobrar...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        this.pnlDinero.Visible = false;
                        this.Fecha_deposito = "2001-01-01";
                        this.txtobserv.Text = "";
                    }
                    else
                    {
                        // inscrito is 'false' only when status is 9 or 3 and idciclo_escolar is
                        // not positive; the key is escaped before use.
                        this.query = "select if(status=9 or status=3,if(idciclo_escolar>0,'true','false'),'true')as inscrito from alumnos where clave='" + MySqlHelper.EscapeString(this.cmbClave.Text) + "'";
                        this.MySelect = this.objFrmmain.varEntorno.SelectRQ(this.query, this.objFrmmain.varEntorno.conexion);
                        bool flag = Convert.ToBoolean(this.MySelect.Table.Rows[0]["inscrito"]);
                        // Together with the inner test, this sets actualiza_pagos only for a
                        // student who is not enrolled and a payment type of I, AI or C; it is
                        // never cleared here.
                        if (this.nTipopago == "I" || this.nTipopago == "AI" || !flag && this.nTipopago == "C")
                        {
                            if (!flag)
                                this.actualiza_pagos = true;
                        }
                        // iniPagos carries on the charge using the total, cash and flags prepared
                        // above.
                        this.iniPagos();
                    }
                }
            }
            else
            {
                // A wrong password clears the field and refocuses it for another attempt.
                MessageBox.Show("Contraseña de Administrador Incorrecta, Intente de Nuervo...", "Error de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtContra.Text = "";
                this.txtContra.Focus();
            }
        }
    }
}
