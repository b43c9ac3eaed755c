/*
 * Lets the user pick a centre, a school cycle and one of three discount filters, then looks up
 * students with discounts and shows them in a reporteBecados preview. On Load, car_cen fills both
 * combos from herpad's connection and keeps the result tables in tbpla and MyCiclo. cmdimp_Click
 * later indexes those same tables by each combo's SelectedIndex, so combo item order must match
 * row order. A static field holds one shared instance that GetChildInstance hands out, and closing
 * through cmdsal clears it. herpad must be set before the form loads, because Load reads from it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Ixraro.Reportes
{
    public partial class formularioReporteDeBecas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Centre rows loaded by car_cen; row i matches cmbCentros item i, and cmdimp_Click reads
        /// idtbCentros, Centro and nombre_escuela from the selected row.
        /// </summary>
        clsGlobal.SelectRM tbpla;
        clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Active cycle rows, in the same order as the cmbCiclo items.
        /// </summary>
        clsGlobal.SelectRM MyCiclo;
        string cad;
        string query;  
        /// <summary>
        /// Field used as the loop counter by both loops in car_cen.
        /// </summary>
        int i;
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Shared instance that stays set until cmdsal_Click resets it to null.
        /// </summary>
        static formularioReporteDeBecas m_frmRepRelojChec = null;
        public formularioReporteDeBecas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the form when no instance exists; otherwise focuses the existing one and returns
        /// it. The caller still has to set herpad and show the form.
        /// </summary>
        public static formularioReporteDeBecas GetChildInstance()
        {
            if (m_frmRepRelojChec == null)
                m_frmRepRelojChec = new formularioReporteDeBecas();
            else
                m_frmRepRelojChec.Focus();

            return m_frmRepRelojChec;
        }
        public void car_cen()
        {
            //Seleccionamos los centros activos
            cmbCentros.Properties.Items.Clear();
            int pos = 0;
            // Returns only centres linked to the current user in usuarios_centros whose status row
            // has Accesa = 1, ordered by idtbCentros.
            cad = "SELECT a.nombre_escuela,a.empresa,a.rfc_empresa,a.domicilio_empresa,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            tbpla = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            
            for (i = 0; i < tbpla.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
                // Preselects the user's current centre by comparing ids as strings. If nothing
                // matches, pos stays 0 and the first centre is chosen. For example, rows with ids
                // 3, 5 and 8 and nidtbCentros "5" give pos 1.
                if (tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    pos = i;
                }
            }
            cmbCentros.SelectedIndex = pos;
            

            //CICLO ESCOLAR
            pos = 0;
            // Only cycles with status 1 are listed.
            cad = "SELECT * from ciclo_escolar where status =1";
            MyCiclo = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);
            for (i = 0; i < MyCiclo.Table.Rows.Count; i++)
            {
                cmbCiclo.Properties.Items.Add(MyCiclo.Table.Rows[i]["ciclo_escolar"].ToString());
                // Same preselection rule as for centres, using herpad.nidCiclo_esc, with the first
                // cycle as the fallback.
                if (MyCiclo.Table.Rows[i]["idciclo_escolar"].ToString() == herpad.nidCiclo_esc)
                {
                    pos = i;
                }
            }
            cmbCiclo.SelectedIndex = pos;
        }
            

        private void formularioReporteDeBecas_Load(object sender, EventArgs e)
        {
            //Si Es Usuario de sistema
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            // The wait cursor covers both queries run by car_cen.
            Cursor.Current = Cursors.WaitCursor;
            //iniciamos la rutina de  busqueda
            car_cen();
            Cursor.Current = Cursors.Default;
        }

        private void GbRadioButtom_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cmdsal_Click(object sender, EventArgs e)
        {
            // The form is closed and disposed, then the static reference is cleared so that
            // GetChildInstance builds a fresh form next time.
            Close();
            this.Dispose();
            m_frmRepRelojChec = null;
        }

        private void cmdimp_Click(object sender, EventArgs e)
        {
            // EditValue holds the radio item value 1, 2 or 3 set in the designer. All three
            // queries share the same columns and joins and differ only in the extra filter:
            // des_col = 'S', des_ins = 'S', or none.
            switch (GbRadioButtom.EditValue.ToString())
            {
                //BECAS SOLO DE COLEGIATURAS
                case "1":
                    // The cycle and centre ids are read from MyCiclo and tbpla at the combos'
                    // selected indexes. Each IF column shows a blank when its flag is 'N' and the
                    // amount otherwise. The CASE expands two tipo descriptions into longer text
                    // and otherwise shows idtipo. Requiring tipo.idtipo and
                    // descuentos.idciclo_escolar in WHERE keeps only students with a matching
                    // discount row for that cycle.
                    query = "SELECT alumnos.clave, alumnos.adeudos, concat_ws(' ',alumnos.apaterno,alumnos.amaterno,alumnos.nombre) as nombre, concat_ws(' ',alumnos.padre_apaterno,alumnos.padre_amaterno, alumnos.padre_nombre) as padre, concat_ws(' ',alumnos.madre_apaterno,alumnos.madre_amaterno, alumnos.madre_nombre) as madre, grupos.descripcion as grupo, if(descuentos.des_col='N',' ',descuentos.importe_col) as descuento_col, if(descuentos.des_ins='N',' ',descuentos.importe_ins) as descuento_ins, CASE tipo.descripcion when 'ALUMNO BECADO' then 'ALUMNO BECADO POR LA SEP' when 'ALUMNO CON DESCUENTO' then 'ALUMNO CON DESCUENTO AUTORIZADO' ELSE tipo.idtipo END as descripcion, tipo.idtipo from alumnos "
                    + " LEFT JOIN descuentos USING(CLAVE,idtbcentros) LEFT JOIN tipo on tipo.idtipo=descuentos.idtipo INNER JOIN grupos on (grupos.idgrupos = alumnos.idgrupos) where tipo.idtipo is not null "
                    +" and descuentos.idciclo_escolar=" + MyCiclo.Table.Rows[cmbCiclo.SelectedIndex]["idciclo_escolar"].ToString()
                    + " and alumnos.idtbcentros=" + tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"] + " and des_col = 'S' ORDER BY descuentos.idtipo,grupos.descripcion,apaterno,amaterno,nombre";
                    break;
                 //BECAS SOLO DE INSCRIPCIONES
                 case "2":
                    query = "SELECT alumnos.clave, alumnos.adeudos, concat_ws(' ',alumnos.apaterno,alumnos.amaterno,alumnos.nombre) as nombre, concat_ws(' ',alumnos.padre_apaterno,alumnos.padre_amaterno, alumnos.padre_nombre) as padre, concat_ws(' ',alumnos.madre_apaterno,alumnos.madre_amaterno, alumnos.madre_nombre) as madre, grupos.descripcion as grupo, if(descuentos.des_col='N',' ',descuentos.importe_col) as descuento_col, if(descuentos.des_ins='N',' ',descuentos.importe_ins) as descuento_ins, CASE tipo.descripcion when 'ALUMNO BECADO' then 'ALUMNO BECADO POR LA SEP' when 'ALUMNO CON DESCUENTO' then 'ALUMNO CON DESCUENTO AUTORIZADO' ELSE tipo.idtipo END as descripcion, tipo.idtipo from alumnos "
                    + " LEFT JOIN descuentos USING(CLAVE,idtbcentros) LEFT JOIN tipo on tipo.idtipo=descuentos.idtipo INNER JOIN grupos on (grupos.idgrupos = alumnos.idgrupos) where tipo.idtipo is not null "
                    +" and descuentos.idciclo_escolar=" + MyCiclo.Table.Rows[cmbCiclo.SelectedIndex]["idciclo_escolar"].ToString()
                    + " and alumnos.idtbcentros=" + tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"] + " and des_ins = 'S'  ORDER BY descuentos.idtipo,grupos.descripcion,apaterno,amaterno,nombre";
                   break;
                 //TODAS LAS BECAS Y DESCUENTOS
                 case "3":
                    query = "SELECT alumnos.clave, alumnos.adeudos, concat_ws(' ',alumnos.apaterno,alumnos.amaterno,alumnos.nombre) as nombre, concat_ws(' ',alumnos.padre_apaterno,alumnos.padre_amaterno, alumnos.padre_nombre) as padre, concat_ws(' ',alumnos.madre_apaterno,alumnos.madre_amaterno, alumnos.madre_nombre) as madre, grupos.descripcion as grupo, if(descuentos.des_col='N',' ',descuentos.importe_col) as descuento_col, if(descuentos.des_ins='N',' ',descuentos.importe_ins) as descuento_ins, CASE tipo.descripcion when 'ALUMNO BECADO' then 'ALUMNO BECADO POR LA SEP' when 'ALUMNO CON DESCUENTO' then 'ALUMNO CON DESCUENTO AUTORIZADO' ELSE tipo.idtipo END as descripcion, tipo.idtipo from alumnos "
                    +" LEFT JOIN descuentos USING(CLAVE,idtbcentros) LEFT JOIN tipo on tipo.idtipo=descuentos.idtipo INNER JOIN grupos on (grupos.idgrupos = alumnos.idgrupos) where tipo.idtipo is not null "
                    +" and descuentos.idciclo_escolar=" + MyCiclo.Table.Rows[cmbCiclo.SelectedIndex]["idciclo_escolar"].ToString()
                    +" and alumnos.idtbcentros=" + tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"] + " ORDER BY descuentos.idtipo,grupos.descripcion,apaterno,amaterno,nombre";
                   break;
            }
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // Errors are checked before rows; on failure the first error text is appended to the
            // message.
            if (MySelect.errors.Length != 0)
            {
                MessageBox.Show("Error de la consulta" + MySelect.errors[0].ToString(), "Becas y Descuentos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MySelect.Table.Rows.Count > 0)
            {

                // The header labels get the centre name in upper case, the current date and time
                // with the selected cycle text, and the school name; the query table becomes the
                // report's data source.
                reporteBecados xreporteBecados = new reporteBecados();
                xreporteBecados.lblpla.Text = "PLANTEL :  " + tbpla.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString().ToUpper();
                xreporteBecados.lblfechor.Text = "FECHA :" + DateTime.Now.ToString() + "            CICLO ESCOLAR :" + cmbCiclo.SelectedItem;
                xreporteBecados.lblEmpresa.Text = tbpla.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
                xreporteBecados.DataSource = MySelect.Table;
                xreporteBecados.ShowPreview();
            }
            else {
                // A query that succeeds but returns no rows shows this message instead of an empty
                // preview.
                MessageBox.Show("No existen Alumnos que procesar", "Becados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }           
        }
    }
}
