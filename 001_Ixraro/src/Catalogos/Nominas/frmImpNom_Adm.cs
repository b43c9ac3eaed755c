/*
 * Builds printable administrative payroll reports for one center, period, year and employee
 * category. Load fills the four selectors from catalog queries, and each combo's item order
 * matches the rows of the table it was filled from. The print handler uses those combo indexes to
 * read ids back from the tables, queries the payroll lines on conexion_inter, and pivots each
 * employee's concept lines into one wide row. With Nomina checked it also builds a one-row concept
 * summary and two account-based employee lists, then previews them as nested subreports; with
 * Recibos checked it previews only the per-employee table. A static field keeps at most one open
 * instance, handed out by GetChildInstance and cleared when the form closes.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

#endregion

namespace Ixraro.Catalogos.Nominas
{
    public partial class frmImpNom_Adm : Form
    {
        /// <summary>
        /// Has to be assigned before the form loads, because Load and every query read the user id,
        /// year, center, load flag and both connections through it.
        /// </summary>
        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Rows in tbcen, MyPeriodos and MyCategorias are in the same order as the items of txtcen,
        /// cmbperiodo and cmbCategorias, so a SelectedIndex reads the matching row. MyDetalle and
        /// MySelect are reused by several unrelated queries.
        /// </summary>
        clsGlobal.SelectRM MyEmpleados,MyDetalle,tbcen,MyPeriodos,MySelect,MyCategorias;
        /// <summary>
        /// Scratch SQL text, overwritten by each method before it runs a query.
        /// </summary>
        string query;
        /// <summary>
        /// Shared by all callers; set by GetChildInstance and reset to null in the Closed handler.
        /// </summary>
        private static frmImpNom_Adm m_frmImpNom_Adm;

        /// <summary>
        /// Returns the live instance, focusing it, or builds a new one when none exists or the last
        /// one was closed. The form is not shown here.
        /// </summary>
        public static frmImpNom_Adm GetChildInstance()
        {
            if (m_frmImpNom_Adm == null)
                m_frmImpNom_Adm = new frmImpNom_Adm();
            else
                m_frmImpNom_Adm.Focus();
            return m_frmImpNom_Adm;
        }

        public frmImpNom_Adm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists only the centers linked to the current user whose status row has Accesa = 1,
        /// ordered by id, and preselects the one whose id equals objFrmmain.nidtbCentros.
        /// </summary>
        private void car_centros()
        {
            // Stays 0 when no center matches, so the first listed center is then selected.
            int ia = 0;
            query = "SELECT a.*,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos,loc.municipio,loc.estado " +
                "from tbCentros as a " +
                "INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                "JOIN localidades as loc on loc.idlocalidades=a.idlocalidades " +
                "WHERE b.idusuarios = " + objFrmmain.nIdUser + " order by idtbCentros;";

            tbcen = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Items are added in row order, so txtcen.SelectedIndex later indexes tbcen directly
            // for the id, name, IMSS and RFC values.
            for (int ii = 0; ii < tbcen.Table.Rows.Count; ii++)
            {
                txtcen.Properties.Items.Add(tbcen.Table.Rows[ii]["Centro"].ToString());
                // Compares the id as text; if several rows matched, the last one would win.
                if (tbcen.Table.Rows[ii]["idtbCentros"].ToString() == objFrmmain.nidtbCentros)
                {                                        
                    ia = ii;  
                }
            }
            txtcen.SelectedIndex = ia;
        }


        /// <summary>
        /// Items are added without clearing, so this fills the year list once, from Load, and then
        /// preselects objFrmmain.nAnio.
        /// </summary>
        private void cargar_ejercicios()
        {
            query = "select distinct anio from agenda";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int x = 0; x < MySelect.Table.Rows.Count; x++)
            {
                cmbejercicio.Properties.Items.Add(MySelect.Table.Rows[x]["anio"].ToString());
            }
            cmbejercicio.SelectedItem = objFrmmain.nAnio;
        }
        /// <summary>
        /// Fills the periods of the year currently in cmbejercicio.Text and preselects the period
        /// whose date range contains today, so it depends on the year being chosen first.
        /// </summary>
        private void cargar_periodos()
        {
            query = "select periodo,fecha_inicial,fecha_final from nom_cat_qui where anio_ejercicio=" + cmbejercicio.Text;
            MyPeriodos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Cleared because this runs again on every year change; the list must stay aligned
            // with MyPeriodos, whose dates are read by index when printing.
            cmbperiodo.Properties.Items.Clear();
            for (int x = 0; x < MyPeriodos.Table.Rows.Count; x++)
            {
                cmbperiodo.Properties.Items.Add(MyPeriodos.Table.Rows[x]["periodo"].ToString());
            }
            // Uses today's date, except on day 31, when the date two days earlier is used instead.
            // For example, on the 31st the 29th is tested against fecha_inicial and fecha_final.
            query = "select * from nom_cat_qui where (if(DATE_FORMAT(now(),'%d')>30,date_format(date_add(now(), interval -2 day),'%Y-%m-%d'),DATE_FORMAT(now(),'%Y-%m-%d')) BETWEEN fecha_inicial and fecha_final) and anio_ejercicio=" + cmbejercicio.Text;
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.Table.Rows.Count > 0)
            {
                cmbperiodo.SelectedItem = MySelect.Table.Rows[0]["periodo"].ToString();
            }
            else
            {
                cmbperiodo.SelectedItem = 0;
            }
        }
        /// <summary>
        /// Runs the loaders in dependency order: years first, because cargar_periodos builds its
        /// query from cmbejercicio.Text, then periods, centers and categories.
        /// </summary>
        private void frmImpNom_Adm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The center selector is editable only when objFrmmain.nLoadcombos converts to true;
            // otherwise the preselected center is fixed.
            txtcen.Enabled = Convert.ToBoolean(objFrmmain.nLoadcombos);           
           cargar_ejercicios();
           cargar_periodos();
            car_centros();

            // Categories are the employee types marked for combos; the first one is preselected,
            // and its idtipo filters every payroll query when printing.
            query = "select idtipo,descripcion as categoria from tipo where tabla='empleados' and combos='S'";
            MyCategorias = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            for (int x = 0; x < MyCategorias.Table.Rows.Count; x++)
            {
                cmbCategorias.Properties.Items.Add(MyCategorias.Table.Rows[x]["categoria"].ToString());
            }
            cmbCategorias.SelectedIndex = 0;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Clears the static instance so the next GetChildInstance call creates a fresh form.
        /// </summary>
        private void frmImpNom_Adm_Closed(object sender, EventArgs e)
        {
            m_frmImpNom_Adm = null;
        }

        /// <summary>
        /// Closes the form and then disposes it.
        /// </summary>
        private void bntsalir_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        /// <summary>
        /// Reads the center id through txtcen.SelectedIndex and the category id through
        /// cmbCategorias.SelectedIndex, and parses period and year from the combo text.
        /// Convert.ToInt32 throws FormatException if either text is empty.
        /// </summary>
        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            int idtbcentros = Convert.ToInt32(tbcen.Table.Rows[txtcen.SelectedIndex]["idtbCentros"].ToString() );
            int periodo = Convert.ToInt32(cmbperiodo.Text );
            int anio = Convert.ToInt32(cmbejercicio.Text );
            string id = "";
            // Produces one row per employee of the category with payroll lines in the period,
            // ordered by full name. It drives the per-employee loop, and its row count decides
            // whether any report is built.
            query = "select *,concat_ws(' ',b.apaterno,b.amaterno,b.Nombre)as Nombre_ from nomi_adtiva a " +
                "join empleados b USING(idempleados,idtbCentros) where a.idtbcentros=" + idtbcentros +
                " and a.periodo=" + periodo + " and a.ejercicio =" + anio + 
                " and b.idtipo_empleado=" + MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"].ToString() +
                " group by a.idempleados order by Nombre_";

            // Payroll tables are read through conexion_inter, while the catalog lookups in this
            // form use conexion.
            MyEmpleados = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_inter);
            if (MyEmpleados.Table.Rows.Count > 0)
            {

            // Holds one row per employee: identity fields, then ten concept, percepcion and
            // deduccion slots. Extra slots are added when needed. Columns added by name alone are
            // string columns, so the totals are stored as text and parsed back with
            // Convert.ToDecimal.
            DataTable dtConductas = new DataTable();
            dtConductas.Columns.Add("np");
            dtConductas.Columns.Add("clave");
            dtConductas.Columns.Add("nombre");
            dtConductas.Columns.Add("curp");
            dtConductas.Columns.Add("categoria");
            dtConductas.Columns.Add("fecha_in");
            dtConductas.Columns.Add("sdiario");
            dtConductas.Columns.Add("sdiaint");
            dtConductas.Columns.Add("rfc");
            dtConductas.Columns.Add("imss");
            dtConductas.Columns.Add("con1");
            dtConductas.Columns.Add("con2");
            dtConductas.Columns.Add("con3");
            dtConductas.Columns.Add("con4");
            dtConductas.Columns.Add("con5");
            dtConductas.Columns.Add("con6");
            dtConductas.Columns.Add("con7");
            dtConductas.Columns.Add("con8"); 
            dtConductas.Columns.Add("con9");
            dtConductas.Columns.Add("con10");
            dtConductas.Columns.Add("per1");
            dtConductas.Columns.Add("per2");
            dtConductas.Columns.Add("per3");
            dtConductas.Columns.Add("per4");
            dtConductas.Columns.Add("per5");
            dtConductas.Columns.Add("per6");
            dtConductas.Columns.Add("per7");
            dtConductas.Columns.Add("per8");
            dtConductas.Columns.Add("per9");
            dtConductas.Columns.Add("per10");
            dtConductas.Columns.Add("ded1");
            dtConductas.Columns.Add("ded2");
            dtConductas.Columns.Add("ded3");
            dtConductas.Columns.Add("ded4");
            dtConductas.Columns.Add("ded5");
            dtConductas.Columns.Add("ded6");
            dtConductas.Columns.Add("ded7");
            dtConductas.Columns.Add("ded8");
            dtConductas.Columns.Add("ded9");
            dtConductas.Columns.Add("ded10");
            dtConductas.Columns.Add("totper");
            dtConductas.Columns.Add("totded");
            dtConductas.Columns.Add("total1");
            dtConductas.Columns.Add("total2");

            DataRow row;
            // For each employee, fetches every concept line ordered by idconcepto. The joins add
            // the position code and name shown as the category.
            for (int i = 0; i < MyEmpleados.Table.Rows.Count; i++)
            {
                id = MyEmpleados.Table.Rows[i]["idempleados"].ToString();
                    query = "select a.*,CONCAT_WS(' ',e.apaterno,e.amaterno,e.nombre) as nombre_,c.clavePuesto as cat_codigo,c.descripcionPuesto as cat_nombre_,e.curp " +
                        "from nomi_adtiva a " +
                        "INNER JOIN empleados e USING(idempleados,idtbCentros) " +
                        "INNER JOIN nom_plantilla_adm b USING(idempleados) " +
                        "INNER JOIN nom_puesto as c USING(idpuesto) where a.idtbcentros=" + idtbcentros +
                        " and periodo=" + periodo + " and ejercicio=" + anio + " and a.idempleados=" + id + " order by idconcepto";
                    MyDetalle = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_inter);
                    // Index that this employee's row will have once the first detail line appends
                    // it; all later lines of the same employee are written into that row.
                    int r = dtConductas.Rows.Count;

                 
                    for (int ff = 0; ff < MyDetalle.Table.Rows.Count; ff++)
                    {
                        if (ff == 0)
                        {
                            row = dtConductas.NewRow();
                            // Number padded to four digits from the position in MyEmpleados, so i
                            // = 6 gives "0007". An employee with no detail lines adds no row, but
                            // the number is still consumed.
                            row["np"] = Convert.ToString(i+1).PadLeft(4, '0');
                            row["clave"] = MyDetalle.Table.Rows[ff]["idempleados"].ToString();
                            row["nombre"] = MyDetalle.Table.Rows[ff]["nombre_"].ToString();
                            // Names longer than 30 characters are cut to their first 30.
                            if(row["nombre"].ToString().Length>30)
                            {
                                row["nombre"] = row["nombre"].ToString().Substring(0, 30);
                            }
                            row["curp"] = MyDetalle.Table.Rows[ff]["curp"].ToString();
                            row["categoria"] = MyDetalle.Table.Rows[ff]["cat_codigo"].ToString() +" / "+ MyDetalle.Table.Rows[ff]["cat_nombre_"].ToString();
                            // The IMSS registration date is parsed from its text form and printed
                            // as dd/MM/yyyy.
                            row["fecha_in"] = Convert.ToDateTime(MyDetalle.Table.Rows[ff]["emp_feimss"].ToString()).ToString("dd/MM/yyyy");
                            row["sdiario"] = MyDetalle.Table.Rows[ff]["sdiario"].ToString();
                            row["sdiaint"] = MyDetalle.Table.Rows[ff]["sdiaint"].ToString();
                            row["rfc"] = MyDetalle.Table.Rows[ff]["emp_regfed"].ToString();
                            row["imss"] = MyDetalle.Table.Rows[ff]["emp_numims"].ToString();
                            // Only the first concept text carries the days worked (diastraba);
                            // later concepts at the else branch do not.
                            row["con1"] = MyDetalle.Table.Rows[ff]["idconcepto"].ToString() + " " + MyDetalle.Table.Rows[ff]["concepto"].ToString() + "   " + MyDetalle.Table.Rows[ff]["diastraba"].ToString();
                            // Zero amounts are blanked for display, while totper and totded start
                            // from the raw values so the totals still add up.
                            row["per1"] = verifi_cero(MyDetalle.Table.Rows[ff]["percepcion"].ToString());
                            row["ded1"] = verifi_cero(MyDetalle.Table.Rows[ff]["deduccion"].ToString());
                            row["totper"] = MyDetalle.Table.Rows[ff]["percepcion"].ToString();
                            row["totded"] = MyDetalle.Table.Rows[ff]["deduccion"].ToString();
                            row["total2"] = Convert.ToDecimal(row["totper"]) - Convert.ToDecimal(row["totded"]);
                            dtConductas.Rows.Add(row);
                        }
                        else
                        {
                            // An employee with more than ten lines adds the slot columns on
                            // demand. For example, 12 lines create con11/per11/ded11 and
                            // con12/per12/ded12, which stay empty for every other row.
                            if (!dtConductas.Columns.Contains("con" + (ff + 1)))
                            {
                                dtConductas.Columns.Add("con" + (ff + 1));
                                dtConductas.Columns.Add("per" + (ff + 1));
                                dtConductas.Columns.Add("ded" + (ff + 1));
                            }
                            dtConductas.Rows[r]["con" + (ff+1)] = MyDetalle.Table.Rows[ff]["idconcepto"].ToString() + " " + MyDetalle.Table.Rows[ff]["concepto"].ToString();
                            dtConductas.Rows[r]["per" + (ff + 1)] = verifi_cero(MyDetalle.Table.Rows[ff]["percepcion"].ToString());
                            dtConductas.Rows[r]["ded" + (ff + 1)] = verifi_cero(MyDetalle.Table.Rows[ff]["deduccion"].ToString());
                            // Running totals are parsed from their stored text and written back
                            // with the current culture's "n" format, such as "1,234.50" in en-US.
                            // The same culture parses the group separators back on the next line.
                            dtConductas.Rows[r]["totper"] = string.Format("{0:n}", Convert.ToDecimal(dtConductas.Rows[r]["totper"]) + Convert.ToDecimal(MyDetalle.Table.Rows[ff]["percepcion"].ToString()));
                            dtConductas.Rows[r]["totded"] = string.Format("{0:n}", Convert.ToDecimal(dtConductas.Rows[r]["totded"]) + Convert.ToDecimal(MyDetalle.Table.Rows[ff]["deduccion"].ToString()));
                            dtConductas.Rows[r]["total2"] = string.Format("{0:n}", Convert.ToDecimal(dtConductas.Rows[r]["totper"]) - Convert.ToDecimal(dtConductas.Rows[r]["totded"]));
                        }

                    }
                    // total1 is the net amount rounded to whole units. Math.Round rounds halves to
                    // even, so a net of 1,234.50 becomes "1,234.00" and 1,235.50 becomes
                    // "1,236.00". An employee with a single line keeps total2 unformatted.
                    if (MyDetalle.Table.Rows.Count > 0)
                        dtConductas.Rows[r]["total1"] = string.Format("{0:n}", Math.Round(Convert.ToDecimal(dtConductas.Rows[r]["total2"]), 0));
                

                

            }
            
            //fin
            
            if (rdNom.Checked)
            {

                // para resumen de pagos
                DataTable dtResumen = new DataTable();
                // Single-row summary for the whole center, period and category. Perception
                // concepts fill con/per slots and deduction concepts fill con_d/ded slots.
                dtResumen .Columns.Add("con1");
            dtResumen.Columns.Add("con2");
            dtResumen.Columns.Add("con3");
            dtResumen.Columns.Add("con4");
            dtResumen.Columns.Add("con5");
            dtResumen.Columns.Add("con6");
            dtResumen.Columns.Add("con7");
            dtResumen.Columns.Add("con8");
            dtResumen.Columns.Add("con9");
            dtResumen.Columns.Add("con10");
            dtResumen.Columns.Add("con_d1");
            dtResumen.Columns.Add("con_d2");
            dtResumen.Columns.Add("con_d3");
            dtResumen.Columns.Add("con_d4");
            dtResumen.Columns.Add("con_d5");
            dtResumen.Columns.Add("con_d6");
            dtResumen.Columns.Add("con_d7");
            dtResumen.Columns.Add("con_d8");
            dtResumen.Columns.Add("con_d9");
            dtResumen.Columns.Add("con_d10");
            dtResumen.Columns.Add("per1");
            dtResumen.Columns.Add("per2");
            dtResumen.Columns.Add("per3");
            dtResumen.Columns.Add("per4");
            dtResumen.Columns.Add("per5");
            dtResumen.Columns.Add("per6");
            dtResumen.Columns.Add("per7");
            dtResumen.Columns.Add("per8");
            dtResumen.Columns.Add("per9");
            dtResumen.Columns.Add("per10");
            dtResumen.Columns.Add("ded1");
            dtResumen.Columns.Add("ded2");
            dtResumen.Columns.Add("ded3");
            dtResumen.Columns.Add("ded4");
            dtResumen.Columns.Add("ded5");
            dtResumen.Columns.Add("ded6");
            dtResumen.Columns.Add("ded7");
            dtResumen.Columns.Add("ded8");
            dtResumen.Columns.Add("ded9");
            dtResumen.Columns.Add("ded10");
            dtResumen.Columns.Add("totper");
            dtResumen.Columns.Add("totded");
            dtResumen.Columns.Add("total1");
            dtResumen.Columns.Add("total2");

                // Totals start at 0 so the first accumulation has a number to parse.
                row = dtResumen.NewRow();
                row["totper"] = 0;
                row["totded"] = 0;
           
        dtResumen.Rows.Add(row);
        // pc and dc number the perception and deduction slots independently from 1. Concatenating
        // the decimal gives column names such as "con1" or "ded3".
        decimal val = 0;
        decimal pc = 1;
        decimal dc = 1;
        // Sums percepcion and deduccion per concept across every employee of the category in the
        // period.
        query = "select a.idconcepto,a.concepto,sum(a.percepcion)as percepcion,sum(a.deduccion)as deduccion from nomi_adtiva a join empleados b USING(idempleados,idtbCentros) where a.idtbcentros=" + idtbcentros +
            " and a.periodo=" + periodo + " and a.ejercicio=" + anio + " and b.idtipo_empleado=" +
            MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"].ToString() +
            " group by a.idconcepto order by a.idconcepto";
                MyDetalle = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_inter);
                for (int d = 0; d < MyDetalle.Table.Rows.Count; d++)
                {
                    val = Convert.ToDecimal(MyDetalle.Table.Rows[d]["percepcion"].ToString());
                    // A concept goes to the perception side only when its summed percepcion is
                    // above zero. Anything else, including a concept whose two sums are both 0, is
                    // listed as a deduction, and such a concept shows "0.00".
                    if (val > 0)
                    {
                        // More than ten concepts on either side add further slot columns.
                        if (!dtResumen.Columns.Contains("con" + pc))
                        {
                            dtResumen.Columns.Add("con" + pc);
                            dtResumen.Columns.Add("per" + pc);
                        }
                        dtResumen .Rows[0]["con" + pc] =MyDetalle.Table.Rows[d]["idconcepto"].ToString() + "    " +MyDetalle.Table.Rows[d]["concepto"].ToString();
            dtResumen.Rows[0]["per" + pc] = string.Format("{0:n}", Convert.ToDecimal(MyDetalle.Table.Rows[d]["percepcion"].ToString()));
              dtResumen .Rows[0]["totper"] = string.Format("{0:n}", Convert.ToDecimal(dtResumen .Rows[0]["totper"]) + Convert.ToDecimal(MyDetalle.Table.Rows[d]["percepcion"].ToString()));
                        pc += 1;
                    }
                    else
                    {
                        if (!dtResumen.Columns.Contains("con_d" + dc))
                        {
                            dtResumen.Columns.Add("con_d" + dc);
                            dtResumen.Columns.Add("ded" + dc);
                        }
                        dtResumen .Rows[0]["con_d" + dc] = MyDetalle.Table.Rows[d]["idconcepto"].ToString() + "    " +MyDetalle.Table.Rows[d]["concepto"].ToString();
            dtResumen.Rows[0]["ded"+dc] = string.Format("{0:n}", Convert.ToDecimal(MyDetalle.Table.Rows[d]["deduccion"].ToString()));
          dtResumen .Rows[0]["totded"] = string.Format("{0:n}", Convert.ToDecimal(dtResumen .Rows[0]["totded"]) + Convert.ToDecimal(MyDetalle.Table.Rows[d]["deduccion"].ToString()));
                        dc += 1;
                    }
                }

            // total1 is perceptions minus deductions, and total2 is that value rounded to whole
            // units with the same round-half-to-even rule.
            dtResumen.Rows[0]["total1"] = string.Format("{0:n}", Convert.ToDecimal(dtResumen .Rows[0]["totper"]) - Convert.ToDecimal(dtResumen .Rows[0]["totded"]));
            dtResumen.Rows[0]["total2"] = string.Format("{0:n}", Math.Round(Convert.ToDecimal(dtResumen.Rows[0]["total1"]),0));

            // fin resumen de pagos



            //para cheques

            query = "select a.idempleados as clave,concat_ws(' ',b.apaterno,b.amaterno,b.Nombre)as Nombre_,a.emp_debit1 as cuenta,format(sum(a.percepcion),2)as percepciones,"+
            "format(sum(a.deduccion),2)as deducciones,format(round(sum(a.percepcion)-sum(a.deduccion)),2)as neto from nomi_adtiva a join empleados b "+
            "USING(idempleados,idtbCentros) where a.idtbcentros="+idtbcentros+" and a.periodo="+periodo+" and a.ejercicio="+anio+
            " and a.emp_debit1!='' and b.idtipo_empleado=" + MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"].ToString() +
            " group by a.idempleados order by Nombre_";
            MyDetalle = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_inter);

            query = "select a.idempleados as clave,concat_ws(' ',b.apaterno,b.amaterno,b.Nombre)as Nombre_,a.emp_debit1 as cuenta,format(sum(a.percepcion),2)as percepciones,"+
            "format(sum(a.deduccion),2)as deducciones,format(round(sum(a.percepcion)-sum(a.deduccion)),2)as neto from nomi_adtiva a join empleados b "+
            "USING(idempleados,idtbCentros) where a.idtbcentros="+idtbcentros+" and a.periodo="+periodo+" and a.ejercicio="+anio+
            " and a.emp_debit1='' and b.idtipo_empleado=" + MyCategorias.Table.Rows[cmbCategorias.SelectedIndex]["idtipo"].ToString() +
            " group by a.idempleados order by Nombre_";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_inter);

            //fin cheques

                frmImpNom_Adm_mas frm2 = new frmImpNom_Adm_mas();
                // frm2 is the container: the payroll (frm), summary (frm1) and account-holder list
                // (frm3) are its subreports, and the list without accounts (frm4) is nested inside
                // frm3.
                frmImpNom_Adm_nom frm = new frmImpNom_Adm_nom();
                frmImpNom_Adm_res frm1 = new frmImpNom_Adm_res();
                frmImpNom_Adm_tras frm3 = new frmImpNom_Adm_tras();
                frmImpNom_Adm_tras1 frm4 = new frmImpNom_Adm_tras1();
                // Period dates come from MyPeriodos at cmbperiodo.SelectedIndex, which relies on
                // the list order set in cargar_periodos. The chained assignment puts the same
                // header on three reports.
                frm3.lblEncabezado.Text = frm.lblEncabezado.Text = frm1.lblEncabezado.Text = "QUINCENAL, PERIODO: " + periodo + " - " + anio + "     DEL    " + Convert.ToDateTime(MyPeriodos.Table.Rows[cmbperiodo.SelectedIndex]["fecha_inicial"]).ToString("dd/MM/yyyy") + "    AL   " + Convert.ToDateTime(MyPeriodos.Table.Rows[cmbperiodo.SelectedIndex]["fecha_final"]).ToString("dd/MM/yyyy");
                // This mode puts the center name in lblEmpresa, while the receipts branch reads
                // the "empresa" column instead.
                frm3.lblEmpresa.Text = frm.lblEmpresa.Text = frm1.lblEmpresa.Text = tbcen.Table.Rows[txtcen.SelectedIndex]["Centro"].ToString();
                frm.lblPlantel.Text = frm1.lblPlantel.Text = "NOMINA DEL PLANTEL:   " + tbcen.Table.Rows[txtcen.SelectedIndex]["centro"].ToString();
                frm.lblimss.Text = frm1.lblimss.Text = "I.M.S.S Patronal :  " + tbcen.Table.Rows[txtcen.SelectedIndex]["imss_empresa"].ToString();
                frm.lblRFC.Text = frm1.lblRFC.Text = "R.F.C Patron :  " + tbcen.Table.Rows[txtcen.SelectedIndex]["rfc_empresa"].ToString();

                frm.DataSource = dtConductas;
                frm2.SubNomina.ReportSource = frm;

                frm1.DataSource = dtResumen;
                frm2.SubResumen.ReportSource = frm1;

                frm3.DataSource = MyDetalle.Table;
                frm2.SubTraspasos.ReportSource = frm3;

                frm4.DataSource = MySelect.Table;
                frm3.SubCheques.ReportSource = frm4;
                

                // Turns off the margins warning and opens the preview, where the user can print.
                frm2.PrintingSystem.ShowMarginsWarning = false;//quita el warning sobre los margenes cuando imprime.
                frm2.ShowPreview();
                
                // Only the local references are cleared.
                frm2 = null;
                frm = null;
                frm1 = null;
                frm3 = null;
                frm4 = null;
            }
            else if (rdRecibos.Checked)
            {
                // Receipts mode binds the per-employee table to a single report; the summary and
                // account queries are not run for it.
                frmImpNom_Adm_REC frm = new frmImpNom_Adm_REC();
                frm.lblEncabezado.Text = "QUINCENAL, PERIODO: " + periodo + " - " + anio + "     DEL    " + Convert.ToDateTime(MyPeriodos.Table.Rows[cmbperiodo.SelectedIndex]["fecha_inicial"]).ToString("dd/MM/yyyy") + "    AL   " + Convert.ToDateTime(MyPeriodos.Table.Rows[cmbperiodo.SelectedIndex]["fecha_final"]).ToString("dd/MM/yyyy");
                frm.lblEmpresa.Text = tbcen.Table.Rows[txtcen.SelectedIndex]["empresa"].ToString();
                frm.lblPlantel.Text   = "NOMINA DEL PLANTEL:   " + tbcen.Table.Rows[txtcen.SelectedIndex]["centro"].ToString();
                frm.lblimss.Text  = "I.M.S.S Patronal :  " + tbcen.Table.Rows[txtcen.SelectedIndex]["imss_empresa"].ToString();
                frm.lblRFC.Text   = "R.F.C Patron :  " + tbcen.Table.Rows[txtcen.SelectedIndex]["rfc_empresa"].ToString();
                frm.DataSource = dtConductas;
                frm.PrintingSystem.ShowMarginsWarning = false;//quita el warning sobre los margenes cuando imprime.
                frm.ShowPreview();
                frm = null;
                
            }

            
        }
            else
            {
                // Reached whenever the employee query returns no rows, whichever radio button is
                // checked.
                MessageBox.Show("No existe informacion de la nomina en periodo y ejercicio seleccionado", "Impresion de Nomina Administrativa", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns an empty string for amounts that parse to zero so they print blank, and returns
        /// any other value unchanged: "0.00" gives "" and "15.5" gives "15.5". Text that is not
        /// numeric makes Convert.ToDecimal throw.
        /// </summary>
        private string verifi_cero(string cad)
        {
            if (Convert.ToDecimal(cad) == 0)
            {
                return "";
            }
            else
            {
                return cad;
            }
        }

        /// <summary>
        /// Reloads and reselects the periods whenever a different year is chosen.
        /// </summary>
        private void cmbejercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargar_periodos();
        }
    }
}
