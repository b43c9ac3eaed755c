/*
 * Drives an employee add/edit form. It fills lookup combos from MySQL tables and walks country,
 * state, municipality and colony to a postal code. It derives age and RFC from the birth date,
 * validates the fields, and writes one row to the empleados table. `nModificar` picks the mode. In
 * edit mode the caller sets the public string fields and `salcla` before `Show`, and
 * `frmMtoaspirante_Load` copies them into the controls through `carga_datos_aspirante`. Each query
 * result is kept in a field, and later handlers index those results by the combo's SelectedIndex.
 * This works because every combo's items were added in the same order as its rows. After an insert
 * the form opens `frmIdent_Emp` for the new key; after an update it reopens the employee list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.Printing;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using DPFP;
using DPFP.Capture;
using DPFP.Processing;
using DPFP.Verification;

using System.Net.Sockets;
using System.Timers;

using Ixraro.Nomina;
using Ixraro.Reportes;

namespace Ixraro.Catalogos
{
    public partial class frmMtoEmpleados : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parent menu form that supplies the database environment (`varEntorno`, connections,
        /// transaction), the RFC generator, default state and municipality, the current centre id
        /// and the busy-module flags. It must be set before the form loads.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// False means insert a new employee; true means edit the employee whose key is in
        /// `salcla`, using the field values below.
        /// </summary>
        public bool nModificar = false;
        /// <summary>
        /// Values preloaded by the caller in edit mode and copied into controls by
        /// `carga_datos_aspirante`. `idesc` must parse as an integer, and `salcla` is the key used
        /// in the update's where clause.
        /// </summary>
        public string claasp = "", nom = "", apep = "", amat = "", pro = "", tel = "", sta = "",
        dir = "", dir1 = "", pai = "", est = "", ciu = "", col = "", cp = "", ims = "", rfc = "",
        cur = "", nivesc = "", fecnac = "", ed = "", pue = "", sex = "", lugnac = "", edociv = "",
        hij = "", esc = "", tit = "", exp = "", salcla = "", idesc = "", idhorarios = "";
        public string tipo_empleado;

        /// <summary>
        /// Cached query results; each combo's SelectedIndex is used as a row index into the
        /// matching table, so a table must not be replaced without reloading its combo.
        /// </summary>
        private clsGlobal.SelectRS tblocalid, tbpro, tbpue, tbesc, tbedafa, tblocalidades, tbempexis,MyTipoEmp;
        private clsGlobal.InsertRS tbinsercion;
        private clsGlobal.SelectRM tbcolonias,MyHorarios,MySelect;
        private clsGlobal.UpdateRS tbactualizacion;
        /// <summary>
        /// `fila` is handed back to `frmEmpleados` on exit, presumably to refocus the row; `ctos`
        /// counts inserts made during this form's life.
        /// </summary>
        public int i, ctos, fila;
        /// <summary>
        /// Shared scratch string reused for every SQL text and for the confirmation dialog result.
        /// </summary>
        string cad = "";

        private static frmMtoEmpleados m_frmMtoEmpleados = null;
        /// <summary>
        /// Keeps one form per application: returns the existing instance, focusing it, or creates a
        /// new one when none is open. `frmMtoaspirante__Closed` resets the static so a later call
        /// builds a fresh form.
        /// </summary>
        public static frmMtoEmpleados GetChildInstance()
        {
            if (m_frmMtoEmpleados == null)
                m_frmMtoEmpleados = new frmMtoEmpleados();
            else m_frmMtoEmpleados.Focus();
            return m_frmMtoEmpleados;
        }

        public frmMtoEmpleados()
        {
            InitializeComponent();
        }   

        /// <summary>
        /// Turns null into an empty string and escapes quotes and backslashes with
        /// `MySqlHelper.EscapeString`, so user text can sit inside the single-quoted literals of
        /// the concatenated SQL below.
        /// </summary>
        private static string escapa(string valor)
        {
            if (valor == null)
                return "";
            return MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Fills the state combo with distinct states from localidades and preselects the parent's
        /// default state. When that changes the selection, `txtest_SelectedIndexChanged` cascades
        /// into municipalities. Zero rows leave the previous items untouched.
        /// </summary>
        public void carga_estados()
        {
            cad = "select distinct estado from localidades order by estado";
            tblocalid = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (tblocalid.Table.Rows.Count > 0)
            {
                txtest.Properties.Items.Clear();
                for (i = 0; i < tblocalid.Table.Rows.Count; i++)
                {
                    txtest.Properties.Items.Add(tblocalid.Table.Rows[i]["estado"].ToString());
                }
                txtest.SelectedItem = herpad.nEstado;
            }
        }

        /// <summary>
        /// Loads the municipalities of the state currently shown in `txtest` and preselects the
        /// parent's default municipality. A selection change there triggers the colony load.
        /// </summary>
        public void carga_ciudades()
        {
            cad = "select distinct municipio from localidades where estado='" + escapa(txtest.Text) + "'";
            tblocalid = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (tblocalid.Table.Rows.Count > 0)
            {
                txtciu.Properties.Items.Clear();
                for (i = 0; i < tblocalid.Table.Rows.Count; i++)
                {
                    txtciu.Properties.Items.Add(tblocalid.Table.Rows[i]["municipio"].ToString());
                }
                txtciu.SelectedItem = herpad.nMunicipio;
            }
        }

        /// <summary>
        /// Loads colonies with their postal codes for the chosen state and municipality into
        /// `tbcolonias`, in the same order as the combo items, then selects the first colony. That
        /// fires `txtcol_SelectedIndexChanged`, which fills the postal code.
        /// </summary>
        public void carga_colonias_ciudad()
        {
            cad = "select colonia,codigo_postal from localidades where estado='" + escapa(txtest.Text) + "' and municipio='" + escapa(txtciu.Text) + "' order by colonia;";
            tbcolonias = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            if (tbcolonias.Table.Rows.Count > 0)
            {
                txtcol.Properties.Items.Clear();
                for (i = 0; i < tbcolonias.Table.Rows.Count; i++)
                {
                    txtcol.Properties.Items.Add(tbcolonias.Table.Rows[i]["colonia"].ToString());
                }
                txtcol.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The postal code is read from the `tbcolonias` row at the combo's index, which is valid
        /// only because items were added in row order. For example, selecting the third colony
        /// takes `codigo_postal` from row 2; no selection clears the code.
        /// </summary>
        private void txtcol_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (txtcol.SelectedIndex >= 0 && tbcolonias.Table.Rows.Count > 0)
            {
                txtcp.Text = tbcolonias.Table.Rows[txtcol.SelectedIndex]["codigo_postal"].ToString();
            }
            else
            {
                txtcp.Text = "";
            }

        }

        /// <summary>
        /// Adds profession descriptions in row order, so `txtpro.SelectedIndex` later picks the
        /// matching `idpro` in `cmdagre_Click`. It stops without filling the combo if
        /// `Checar.Error_Query` reports a failed query.
        /// </summary>
        public void car_pro()
        {
            cad = "select idprofesiones idpro,descripcion des from profesiones";
            tbpro = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (Checar.Error_Query(tbpro))
                return;
            for (i = 0; i < tbpro.Table.Rows.Count; i++)
            {
                txtpro.Properties.Items.Add(tbpro.Table.Rows[i]["des"]);
            }
        }

        public void car_pue()
        {
            cad = "select idcategorias idcat,ucase(descripcion) des from categorias";
            tbpue = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (Checar.Error_Query(tbpue))
                return;
            for (i = 0; i < tbpue.Table.Rows.Count; i++)
            {
            }
        }

        /// <summary>
        /// Refreshes `tbedafa` with today's date and the age for the birth date. If the date box
        /// has text, its dd/mm/yyyy is rearranged to yyyy-mm-dd, and the RFC is regenerated first
        /// from the names and that date.
        /// </summary>
        public void eda_fa()
        {
            string fecha="";
            if (txtfecnac.Text.Length > 0)
            {
                // Fixed-position slicing assumes exactly dd/mm/yyyy: characters 6–9 are the year,
                // 3–4 the month and 0–1 the day. Shorter text throws.
                cad = txtfecnac.Text.Substring(6, 4) + '-' + txtfecnac.Text.Substring(3, 2) + '-' + txtfecnac.Text.Substring(0, 2);
                fecha = cad;
                obt_rfc(fecha);
            }
            // `fa` is today as dd/mm/yyyy. `eda` is the year difference minus 1 when today's MM-DD
            // string sorts before the birthday's MM-DD, because the birthday hasn't come yet. For
            // example, a year difference of 34 with the birthday still ahead gives 33.
            cad = "select date_format(current_date,'%d/%m/%Y') fa,(Year(current_date)-year('"+fecha+"'))-(right(current_date,5)<right('"+fecha+"',5)) eda";
            tbedafa = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (Checar.Error_Query(tbedafa))
                return;
        }

        /// <summary>
        /// Copies the caller-supplied values into the controls for edit mode. Setting the combos'
        /// Text can trigger the cascading load handlers, and the explicit selections at the end
        /// override plain text where an index is needed.
        /// </summary>
        public void carga_datos_aspirante()
        {
            lblcla.Text = claasp;
            txtnom.Text = nom;
            txtapat.Text = apep;
            txtamat.Text = amat;
            txtpro.Text = pro;
            txttel.Text = tel;
            txtdir.Text = dir;
            txtdir1.Text = dir1;
            txtpai.Text = pai;
            txtest.Text = est;
            txtciu.Text = ciu;
            txtcol.Text = col;
            txtcp.Text = cp;
            txtims.Text = ims;
            txtrfc.Text = rfc;
            txtcur.Text = cur;
            txtnivesc.Text = nivesc;
            txtfecnac.Text = fecnac;
            lbleda.Text = ed;
            txtsex.Text = sex;
            txtlugnac.Text = lugnac;
            txtedociv.Text = edociv;
            txthij.Text = hij;
            txtesc.Text = esc;
            txttit.Text = tit;
            txtexp.Text = exp;
            // Converts the stored schooling id to a list position, so `idesc` "1" selects item 0.
            // This relies on escolaridad ids matching the combo order, and a non-numeric `idesc`
            // throws.
            txtnivesc.SelectedIndex = (int.Parse(idesc) - 1);
            cmbHorarios.SelectedItem = idhorarios;
            cmbTipoEmpleado.SelectedItem = tipo_empleado;
        }

        /// <summary>
        /// Replaces the schooling combo's designer items with active escolaridad descriptions, in
        /// row order, so the selected index maps to `tbesc` rows and their `idesc`.
        /// </summary>
        public void car_esc()
        {
            cad = "select a.idescolaridad idesc,a.descripcion des "
                + " from escolaridad a where STATUS=1";
            tbesc = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (Checar.Error_Query(tbesc))
                return;
            if (tbesc.Table.Rows.Count > 0)
            {
                txtnivesc.Properties.Items.Clear();
                foreach (DataRow dr in tbesc.Table.Rows)
                {
                    txtnivesc.Properties.Items.Add(dr[1].ToString());
                }
            }
        }

        /// <summary>
        /// Load order matters. Lookups are filled first, and `eda_fa` runs before `tbedafa` is read
        /// below. Edit-mode values are applied last, so they override the defaults chosen here.
        /// </summary>
        private void frmMtoaspirante_Load(object sender, EventArgs e)
        {            
            PnlGlobal.Text = "Agregar Empleados";
            // Selecting the only country fires `txtpai_SelectedIndexChanged`, which starts the
            // state, municipality, colony and postal-code cascade.
            txtpai.SelectedIndex = 0;
            car_pro();
            car_pue();
            eda_fa();
            car_esc();

            // Employee types come from the generic tipo table. Row order matches the combo so
            // `cmdagre_Click` can read `idtipo` by index; the first type is selected by default.
            cad = "select * from tipo where tabla='empleados' and combos='S' order by idtipo";
            MyTipoEmp = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MyTipoEmp))
                return;
            for (int i = 0; i < MyTipoEmp.Table.Rows.Count; i++)
            {
                cmbTipoEmpleado.Properties.Items.Add(MyTipoEmp.Table.Rows[i]["descripcion"].ToString());
            }
            cmbTipoEmpleado.SelectedIndex = 0;

            // Lists the distinct active schedule ids for the current centre. `MyHorarios` row
            // order matches `cmbHorarios`, which the insert, update and schedule-detail handlers
            // rely on.
            cad = "select distinct idhorarios from emp_horarios where status=1 and idtbCentros='" + herpad.nidtbCentros + "'";
            MyHorarios = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (int i = 0; i < MyHorarios.Table.Rows.Count; i++)
            {
                cmbHorarios.Properties.Items.Add(MyHorarios.Table.Rows[i]["idhorarios"].ToString());
            }
            cmbHorarios.SelectedIndex = 0;

            txtpai.SelectedIndex = 0;

            // The birth-date box is prefilled with today's date, which `valida_aspirante` later
            // treats as "not entered", and the same date is shown as the hire date.
            if (tbedafa.Table.Rows.Count > 0)
            {
                txtfecnac.Text = tbedafa.Table.Rows[0]["fa"].ToString();
                lblFecha.Text = txtfecnac.Text;
            }

            if (nModificar == true) //Modificar
            {
                PnlGlobal.Text = "Modificar Empleado";
                carga_datos_aspirante();
                btnIdentificacion.Visible = true;
            }
        }

        /// <summary>
        /// Clears the singleton so the next `GetChildInstance` call creates a new form instead of
        /// returning the closed one.
        /// </summary>
        private void frmMtoaspirante__Closed(object sender, EventArgs e)
        {
            m_frmMtoEmpleados=null;
        }

        /// <summary>
        /// Asks the parent's generator for an RFC built from the two surnames, the given name and
        /// the yyyy-mm-dd birth date. Only a non-empty result replaces `txtrfc`.
        /// </summary>
        public void obt_rfc(string fecnac)
        {
            string rfc="";
            rfc = herpad.genRfc.generarfc(txtapat.Text, txtamat.Text, txtnom.Text, fecnac);
            if (rfc.Length < 1)
            {
                MessageBox.Show(rfc, "Error de RFC...");
            }else txtrfc.Text = rfc;
        }

        /// <summary>
        /// Enter (char 13) in the date box recomputes RFC and age immediately, without waiting for
        /// focus to leave. Row 0 always exists when the query succeeds, since it selects constants.
        /// </summary>
        private void txtfecnac_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                eda_fa();
                lbleda.Text = tbedafa.Table.Rows[0]["eda"].ToString();
            }
        }

        private void txtfecnac_Leave(object sender, EventArgs e)
        {
            eda_fa();
            lbleda.Text = tbedafa.Table.Rows[0]["eda"].ToString();
        }

        /// <summary>
        /// Returns false and focuses the offending control at the first failing rule. It runs two
        /// separate chains, so up to two messages can appear in one call. The duplicate-RFC query
        /// for this centre runs first so the last personal check can use it.
        /// </summary>
        public bool valida_aspirante()
        {
            bool valida = true;
            string rfc = txtrfc.Text.Trim();
            cad = "select idtbcentros,idempleados,rfc from empleados where rfc='" + escapa(rfc) + "' and idtbCentros='" + herpad.nidtbCentros + "'";
            tbempexis = herpad.varEntorno.SelectRQ(cad, herpad.varEntorno.conexion);

            if (txtapat.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca el apellido paterno del Empleado.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtapat.Focus();
            }
            else if (txtamat.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca el apellido materno del Empleado.\nDato requerido", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtamat.Focus();
            }
            else if (txtnom.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca el nombre del Empleado.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtnom.Focus();
            }
            else if (txtfecnac.Text.Trim() == tbedafa.Table.Rows[0]["fa"].ToString())
            {
                MessageBox.Show("Por favor, introduzca la fecha de nacimiento.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtfecnac.Focus();
            }
            else if (txtrfc.Text == "")
            {
                MessageBox.Show("Por favor, complemente el RFC del Empleado.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtrfc.Focus();
            }
            else if (txtfecnac.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca la fecha de nacimiento.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtfecnac.Focus();
            }
            else if (txtnivesc.SelectedIndex == -1)
            {
                MessageBox.Show("Por favor, Seleccione el Nivel Escolar del Empleados.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtnivesc.Focus();
            }
            else if (txtpro.SelectedIndex == -1)
            {
                MessageBox.Show("Por favor, Seleccione la Profesion del Empleado.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                txtpro.Focus();
            }
            else if (cmbHorarios.SelectedIndex == -1)
            {
                MessageBox.Show("Por favor, Seleccione el Horario del Empleado.\nDato requerido.", "Empleados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                valida = false;
                cmbHorarios.Focus();
            }
            else if (tbempexis.Table.Rows.Count > 0 && nModificar == false)//si es agregar revisa si ya hay otro empleado con el mismo RFC
            {
                MessageBox.Show("Ya existe un Empleado con los mismos datos,\ncon la Clave: " + tbempexis.Table.Rows[0]["idempleados"].ToString() + ". Verifique la información ingresada...", "Empleado duplicado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                valida = false;
                btnSalir.Focus();
            }

            // Address fields are all-or-nothing: when all five are blank nothing is required, but
            // once any is filled each of the rest must be filled too, checked in country, state,
            // municipality, colony, postal-code order.
            if (txtpai.Text.Trim().Length == 0 && txtest.Text.Trim().Length == 0 && txtciu.Text.Trim().Length == 0 && txtcol.Text.Trim().Length == 0 && txtcp.Text.Trim().Length == 0)
            {
            }
            else if (txtpai.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca el pais del Empleado.\nDato requerido.", "Direccion del Empleados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtpai.Focus();
                valida = false;
            }
            else if (txtest.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca el estado del Empleado.\nDato requerido.", "Direccion del Empleados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtest.Focus();
                valida = false;
            }
            else if (txtciu.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca la ciudad del Empleado.\nDato requerido.", "Direccion del Empleados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtciu.Focus();
                valida = false;
            }
            else if (txtcol.Text.Trim().Length == 0)
            {
                MessageBox.Show("Por favor, introduzca la colonia del Empleado.\nDato requerido.", "Direccion del Empleados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtcp.Text = ""; txtcol.Focus();
                valida = false;
            }
            else if (txtcp.Text.Trim().Length == 0)
            {
                txtcp.Text = "";
                MessageBox.Show("Por favor, introduzca el codigo postal del Empleado.\nDato requerido.", "Direccion del Empleados", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtcp.Focus();
                valida = false;
            }

            return valida;
        }

        /// <summary>
        /// Blanks every input and the key label, then returns focus to the first surname so another
        /// employee can be typed.
        /// </summary>
        public void limpia_objetos()
        {
            txtapat.Text = "";
            txtamat.Text = "";
            txtnom.Text = "";
            txtfecnac.Text = "";
            lbleda.Text = "";
            txtrfc.Text = "";
            txtcur.Text = "";
            txtsex.Text = "";
            txtlugnac.Text = "";
            txtedociv.Text = "";
            txthij.Text = "";
            txtims.Text = "";
            txtdir.Text = "";
            txtdir1.Text = "";
            txtpai.Text = "";
            txtest.Text = "";
            txtciu.Text = "";
            txtcol.Text = "";
            txtcp.Text = "";
            txttel.Text = "";
            txtnivesc.Text = "";
            txtesc.Text = "";
            txtpro.Text = "";
            txttit.Text = "";
            txtexp.Text = "";
            lblcla.Text = "";
            txtapat.Focus();

        }
        /// <summary>
        /// Validates, asks for confirmation, resolves lookup ids, then inserts or updates.
        /// `MessageBox.Show` returns a DialogResult, whose name "Yes" is compared as text.
        /// </summary>
        private void cmdagre_Click(object sender, EventArgs e)
        {
            string idloc="", idpro="";
            if (!valida_aspirante())
                return;
            if (nModificar == false)//es un insert
            {
                cad = "¿Desea agregar al nuevo Empleado?";
            }
            else//si es Modificacion
            {
                cad = "¿Desea modificar los datos del Empleado?";
            }
            cad = MessageBox.Show(cad, "Agregar Empleado",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question).ToString();
            if (cad == "Yes")
            {
                // The profession id comes from the `tbpro` row at the combo's index; text with no
                // selected index would make that index -1.
                if (txtpro.Text.Trim().Length > 0)
                    idpro = tbpro.Table.Rows[txtpro.SelectedIndex]["idpro"].ToString();

                // Finds the locality id by matching all five address parts. With no match, or a
                // blank address, `idloc` stays empty and is stored as an empty quoted value.
                cad = "select idlocalidades idloc from localidades where pais='" + escapa(txtpai.Text.Trim()) + "' and estado='" + escapa(txtest.Text.Trim())
                    + "' and municipio='" + escapa(txtciu.Text.Trim()) + "' and colonia='" + escapa(Convert.ToString(txtcol.SelectedItem))
                    + "' and codigo_postal='" + escapa(txtcp.Text.Trim()) + "'";
                tblocalidades = herpad.varEntorno.SelectRQ(cad,herpad.varEntorno.conexion);
                if (Checar.Error_Query(tblocalidades))
                    return;
                if (tblocalidades.Table.Rows.Count > 0)
                    idloc = tblocalidades.Table.Rows[0]["idloc"].ToString();
                string fecha = "", idescu = "";

                // Same dd/mm/yyyy to yyyy-mm-dd rearrangement as `eda_fa`, for the
                // fecha_nacimiento literal.
                if (txtfecnac.Text.Length > 0)
                    fecha = txtfecnac.Text.Substring(6, 4) + '-' + txtfecnac.Text.Substring(3, 2) + '-' + txtfecnac.Text.Substring(0, 2);
                if (nModificar == false)//es un insert
                {
                    if (txtnivesc.SelectedIndex >= 0)
                        idescu = tbesc.Table.Rows[txtnivesc.SelectedIndex]["idesc"].ToString();

                    // Builds the insert with escaped text fields. `idtipo_empleado`, `idhorarios`
                    // and the centre id go in unquoted as numbers read from the cached rows at the
                    // combos' indexes, while the hire date and last update use the server's now().
                    cad = "insert into empleados set "
                    + "nombre='" + escapa(txtnom.Text.Trim()) + "',apaterno='" + escapa(txtapat.Text.Trim()) + "',"
                    + "amaterno='" + escapa(txtamat.Text.Trim()) + "',domicilio='" + escapa(txtdir.Text.Trim())
                    + "',domicilio_fiscal='" + escapa(txtdir1.Text.Trim()) + "',telefono='" + escapa(txttel.Text.Trim())
                    + "',estado_nacimiento='" + escapa(txtlugnac.Text.Trim()) + "',sexo='" + escapa(txtsex.Text.Trim())
                    + "',estado_civil='" + escapa(txtedociv.Text.Trim()) + "',hijos='" + escapa(txthij.Text.Trim())
                    + "',fecha_nacimiento='" + fecha + "',edad='" + lbleda.Text + "',rfc='" + escapa(txtrfc.Text.Trim())
                    + "',curp='" + escapa(txtcur.Text.Trim()) + "',fecha_alta=now(),idescolaridad='" + idescu
                    + "',titulo='" + escapa(txttit.Text.Trim()) + "',nombre_escuela='" + escapa(txtesc.Text.Trim())
                    + "',numero_imss='" + escapa(txtims.Text.Trim()) + "',nombre_padre='" + "" + "',nombre_madre='" + ""
                    + "',experiencia='" + escapa(txtexp.Text.Trim()) + "',idlocalidades='" + idloc
                    + "',idtipo_empleado=" + MyTipoEmp.Table.Rows[cmbTipoEmpleado.SelectedIndex]["idtipo"].ToString()
                    + ",idprofesiones='" + idpro
                    + "',idhorarios=" + MyHorarios.Table.Rows[cmbHorarios.SelectedIndex]["idhorarios"].ToString()
                    + ",last_update=now(),idtbCentros="+herpad.nidtbCentros;
                    
                    // The insert goes through `conexion_inter` and the parent's transaction,
                    // whereas the update below uses the plain `conexion`.
                    tbinsercion = herpad.varEntorno.InsertRQ(cad, herpad.varEntorno.conexion_inter,herpad.varEntorno.MyTrans);                
                    if (Checar.Error_Query(tbinsercion))
                        return;
                    // Shows the auto-increment key of the new row padded to seven digits, so key
                    // 42 appears as "0000042".
                    lblcla.Text = tbinsercion.InsertId.ToString().PadLeft(7, '0');

                    MessageBox.Show("El Empleado se ha registrado con exito.", "Empleado registrado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ctos++;
                    // When another module window is open, `frmIdent_Emp` is not opened; the form
                    // is cleared and the user must add photo and fingerprint later through edit
                    // mode.
                    if (herpad.hay_activo == true)
                    {
                        MessageBox.Show("No se pudo abrir el módulo de fotografía y huella de Empleados\ndebido a que la ventana de " + herpad.msj_hay_activo + " está abierta,\ndebe cerrarla y agregar la foto y/o Huella en la opción Modificar.", "Módulo en Uso...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        limpia_objetos();
                        return;
                    }
                    // Hands the new key, full name and parent to the single `frmIdent_Emp`
                    // instance and shows it as an MDI child.
                    frmIdent_Emp identiemp = frmIdent_Emp.GetChildInstance();
                    identiemp.idempleados = Convert.ToInt32(tbinsercion.InsertId);
                    identiemp.nombre_emp = txtnom.Text + " " + txtapat.Text + " " + txtamat.Text;
                    identiemp.herpad = herpad;
                    identiemp.MdiParent = herpad;
                    identiemp.Show();
                }
                else//modificar 
                {
                    if (txtnivesc.SelectedIndex >= 0)
                        idescu = tbesc.Table.Rows[txtnivesc.SelectedIndex]["idesc"].ToString();

                    // Same column list as the insert except fecha_alta, so the hire date is kept.
                    // The row is chosen by the current centre and `salcla`.
                    cad = "update empleados set "
                    + "nombre='" + escapa(txtnom.Text.Trim()) + "',apaterno='" + escapa(txtapat.Text.Trim()) + "',"
                    + "amaterno='" + escapa(txtamat.Text.Trim()) + "',domicilio='" + escapa(txtdir.Text.Trim())
                    + "',domicilio_fiscal='" + escapa(txtdir1.Text.Trim()) + "',telefono='" + escapa(txttel.Text.Trim())
                    + "',estado_nacimiento='" + escapa(txtlugnac.Text.Trim()) + "',sexo='" + escapa(txtsex.Text.Trim())
                    + "',estado_civil='" + escapa(txtedociv.Text.Trim()) + "',hijos='" + escapa(txthij.Text.Trim())
                    + "',fecha_nacimiento='" + fecha + "',edad='" + lbleda.Text + "',rfc='" + escapa(txtrfc.Text)
                    + "',curp='" + escapa(txtcur.Text.Trim()) + "',idescolaridad='" + idescu
                    + "',titulo='" + escapa(txttit.Text.Trim()) + "',nombre_escuela='" + escapa(txtesc.Text.Trim())
                    + "',numero_imss='" + escapa(txtims.Text.Trim()) + "',nombre_padre='" + "" + "',nombre_madre='" + ""
                    + "',experiencia='" + escapa(txtexp.Text.Trim()) + "',idlocalidades='" + idloc
                    + "',idtipo_empleado=" + MyTipoEmp.Table.Rows[cmbTipoEmpleado.SelectedIndex]["idtipo"].ToString()
                    + ",idprofesiones='" + idpro
                    + "',idhorarios=" + MyHorarios.Table.Rows[cmbHorarios.SelectedIndex]["idhorarios"].ToString()
                    + ",last_update=now() where idtbCentros=" + herpad.nidtbCentros + " and idempleados='" + salcla + "'";
                    
                    tbactualizacion = herpad.varEntorno.UpdateRQ(cad, herpad.varEntorno.conexion, herpad.varEntorno.MyTrans);                  
                    if (Checar.Error_Query(tbactualizacion))
                        return;
                    MessageBox.Show("Los datos del Empleado se han actualizado.", "Empleado actualizado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // After a successful update the form exits through the Salir path, which also
                    // reopens and refreshes the employee list.
                    btnSalir_Click(sender, e);                    
                }
                limpia_objetos();
            }
        }

        /// <summary>
        /// Closes and disposes the form. In edit mode it then reopens the single `frmEmpleados`
        /// instance, restores its row position from `fila`, and reloads its grid so the edit is
        /// visible.
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            if (this.nModificar == true)
            {
                frmEmpleados fa = frmEmpleados.GetChildInstance();
                fa.herpad = herpad;
                fa.MdiParent = herpad;
                fa.fila = this.fila;
                fa.Show();
                fa.car_asp_grdaspirantes();
            }
        }

        /// <summary>
        /// Start of the address cascade: country selects state, state selects municipality,
        /// municipality selects colony, and colony fills the postal code.
        /// </summary>
        private void txtpai_SelectedIndexChanged(object sender, EventArgs e)
        {
            carga_estados();
        }

        private void txtest_SelectedIndexChanged(object sender, EventArgs e)
        {
            carga_ciudades();
        }

        private void txtciu_SelectedIndexChanged(object sender, EventArgs e)
        {
            carga_colonias_ciudad();
        }

        /// <summary>
        /// Opens photo and fingerprint capture for the employee being edited; the button is shown
        /// only in edit mode. `salcla` must be numeric for `Convert.ToInt32`. It is refused while
        /// another module window is flagged as active.
        /// </summary>
        private void btnIdentificacion_Click(object sender, EventArgs e)
        {
            if (herpad.hay_activo == true)
            {
                MessageBox.Show("La ventana de " + herpad.msj_hay_activo + " está abierta, debe cerrarla\npara entrar a esta opción", "Módulo en Uso...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                frmIdent_Emp identiemp = frmIdent_Emp.GetChildInstance();
                identiemp.idempleados = Convert.ToInt32(salcla);
                identiemp.nombre_emp = txtnom.Text + " " + txtapat.Text + " " + txtamat.Text;
                identiemp.herpad = herpad;
                identiemp.Show();
            }
        }

        /// <summary>
        /// Shows the selected schedule's daily rows in the overlay grid. Day numbers 1–6 become
        /// LUNES–SABADO and any other value DOMINGO. `left(...,5)` trims times to HH:MM, and the
        /// rows are ordered by day number.
        /// </summary>
        private void btnDet_Horario_Click(object sender, EventArgs e)
        {
            cad = "select IF(dia=1,'LUNES',IF(dia=2,'MARTES',if(dia=3,'MIERCOLES',if(dia=4,'JUEVES',if(dia=5,'VIERNES',if(dia=6,'SABADO','DOMINGO')))))) "
                + "AS dia,left(ent_mat,5)hent_mat,left(sal_mat,5)hsal_mat,left(ent_ves,5)hent_ves,left(sal_ves,5)hsal_ves from emp_horarios "
                + "where idhorarios=" + MyHorarios.Table.Rows[cmbHorarios.SelectedIndex]["idhorarios"].ToString() + " and idtbCentros='"+herpad.nidtbCentros+"' "
                + "order by dia+1";
            MySelect = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            grdHorario.DataSource = MySelect.Table;
            // Moves the hidden panel from its designer position into view over the form before
            // making it visible.
            pnlDet_horario.Location = new Point(38, 213);
            pnlDet_horario.Enabled = true;
            pnlDet_horario.Visible = true;
        }

        /// <summary>
        /// Hides the schedule overlay and makes sure the main panel is enabled again.
        /// </summary>
        private void btnRegresar_detHor_Click(object sender, EventArgs e)
        {
            pnlDet_horario.Visible = false;
            PnlGlobal.Enabled = true;
        }
    }
}
