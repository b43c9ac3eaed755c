/*
 * Lets a user pick a work centre and one of its academies, then previews a report of that
 * academy's students and their debts. On load the centre combo is filled from the centres linked
 * to the current user (tbpla), then the centre's active academies are bound to the second combo
 * (MyCategorias), and changing the centre reloads that list. Printing runs one query for the
 * academy in the current school cycle and passes its rows and header values to frmRepAcademias.
 * Both lookup tables are read at their combo's SelectedIndex, so each combo's item order must
 * match its table's row order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixraro;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;



namespace Ixraro.Reportes
{
    public partial class formularioReporteDeAdeudosDeAcademia : Form
    {

        /// <summary>
        /// Main menu form that supplies the user id, centre id, cycle id, connection and combo
        /// flag; Load dereferences it, so it must be assigned before the form is shown.
        /// </summary>
        public  frmPrincipalmenu herpad;



        /// <summary>
        /// Academy rows of the selected centre; row n is item n of cmbAcademias through data
        /// binding.
        /// </summary>
        clsGlobal.SelectRM MyCategorias;
        /// <summary>
        /// Centre rows from car_cen; row n matches item n of cmbCentros because items are added in
        /// row order.
        /// </summary>
        clsGlobal.SelectRM tbpla;
        clsGlobal.SelectRM MySelect;


        private string cad, query;

        int i;


        public formularioReporteDeAdeudosDeAcademia()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Holds the single open instance; cmdsal_Click resets it to null.
        /// </summary>
        static private formularioReporteDeAdeudosDeAcademia m_frmRepRelojChec = null;

        /// <summary>
        /// Returns the existing instance after focusing it, or creates one when none is held.
        /// </summary>
        static public formularioReporteDeAdeudosDeAcademia GetChildInstance()
        {
            if (m_frmRepRelojChec == null)
                m_frmRepRelojChec = new formularioReporteDeAdeudosDeAcademia();
            else
                m_frmRepRelojChec.Focus();
            return m_frmRepRelojChec;
        }



        /// <summary>
        /// car_cen must run before cargar_categorias, which reads tbpla at the centre index that
        /// car_cen sets.
        /// </summary>
        private void formularioReporteDeAdeudosDeAcademia_Load(object sender, EventArgs e)
        {
            // When the flag converts to false the user stays on the centre preselected by car_cen.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            Cursor.Current = Cursors.WaitCursor;
            car_cen();
            cargar_categorias();
            // cargar_categorias leaves no academy selected, so the first one is chosen here when
            // any exist.
            if (cmbAcademias.Items.Count > 0)
                cmbAcademias.SelectedIndex = 0;
            Cursor.Current = Cursors.Default;

        }


        /// <summary>
        /// Lists only centres assigned to the user whose status row has Accesa = 1, ordered by
        /// centre id.
        /// </summary>
        public void car_cen()
        {
            cmbCentros.Properties.Items.Clear();

            int xpos = 0;

            cad = "SELECT a.nombre_escuela,a.empresa,a.rfc_empresa,a.domicilio_empresa,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios," +
            "b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
            "from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS " +
            "and c.Accesa = 1 INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";


            tbpla = herpad.varEntorno.SelectMQ(cad, herpad.varEntorno.conexion);

            for (i = 0; i < tbpla.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
                // Ids are compared as strings; if no row matches, xpos stays 0. Example: ids 3, 5,
                // 8 with nidtbCentros "5" give xpos 1. With repeated matches the last one wins.
                if (tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                {
                    xpos = i;
                }

            }
            cmbCentros.SelectedIndex = xpos;
        }

        private void cargar_categorias() {
            // Only academies with status 1 of the centre at the current combo index are loaded.
            query = "SELECT * from academias where idtbcentros="+tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbCentros"].ToString()+" and `status`=1";
            MyCategorias = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            cmbAcademias.DisplayMember = "descripcion";
            // DisplayMember is set before binding so the list shows descripcion from the first
            // bind.
            cmbAcademias.DataSource = MyCategorias.Table;
            cmbAcademias.SelectedIndex = -1;
        }

        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e) {
            cargar_categorias();
        }

        private void cmdimp_Click(object sender, EventArgs e) {
            if (cmbAcademias.SelectedIndex < 0 || cmbCentros.SelectedIndex < 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            string idCentro=tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString().ToUpper();

        // One row per student enrolled in the academy this cycle. Each subquery counts active
        // enrolments of the same academy, centre and cycle by adeudos value: 0 is none, -1 one, -2
        // two, -3 three, below -3 more. These counts depend only on the academy, so every row
        // carries the same values. Rows are sorted by career, group, surnames and name.
        query = "SELECT c.clave, CONCAT(c.apaterno,' ',c.amaterno,' ',c.nombre) as nombre, a.mes_ultimo_pago, a.adeudos, b.descripcion as academia, "+
            "CONCAT(c.madre_telefono_casa,' ',c.padre_telefono_casa) as telefono, d.descripcion as gradoGrupo, "+
            "(SELECT COUNT(*) from  academias_alumnos where idtbCentros="+idCentro+" and idciclo_escolar="+herpad.nidCiclo_esc+" and `status`=1 and "+
            "idacademias= a.idacademias) as totalAlumnos, "+
            "(SELECT COUNT(*) from  academias_alumnos where idtbCentros="+idCentro+" and idciclo_escolar="+herpad.nidCiclo_esc+" and `status`=1 and "+
            "adeudos=0 and idacademias=a.idacademias) as sinAdeudos, "+
            "(SELECT COUNT(*) from  academias_alumnos where idtbCentros="+idCentro+" and idciclo_escolar="+herpad.nidCiclo_esc+" and `status`=1 and "+
            "adeudos=-1 and idacademias=a.idacademias) as unAdeudo, "+
            "(SELECT COUNT(*) from  academias_alumnos where idtbCentros="+idCentro+" and idciclo_escolar="+herpad.nidCiclo_esc+" and `status`=1 and "+
            "adeudos=-2 and idacademias=a.idacademias) as dosAdeudo, "+
            "(SELECT COUNT(*) from  academias_alumnos where idtbCentros="+idCentro+" and idciclo_escolar="+herpad.nidCiclo_esc+" and `status`=1 and "+
            "adeudos=-3 and idacademias=a.idacademias) as tresAdeudo, "+
            "(SELECT COUNT(*) from  academias_alumnos where idtbCentros="+idCentro+" and idciclo_escolar="+herpad.nidCiclo_esc+" and `status`=1 and "+
            "adeudos<-3 and idacademias=a.idacademias) as masDeTresAdeudo, "+
            "b.costo "+
            "from  academias_alumnos a  join academias b USING(idacademias) join alumnos c on c.clave = a.clave JOIN grupos d USING(idgrupos) "+
            "where c.idtbCentros="+idCentro+" and a.idciclo_escolar="+herpad.nidCiclo_esc+" and "+
            "b.`status`=1 and a.idacademias="+MyCategorias.Table.Rows[cmbAcademias.SelectedIndex]["idacademias"].ToString() +" "+
            "ORDER BY c.idcarreras,d.descripcion,apaterno,amaterno,nombre;";



        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);


            // An empty result produces only a message and no report.
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen adeudos que procesar", "Adeudos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                frmRepAcademias fra =  new frmRepAcademias();
                fra.lblplantel.Text = "PLANTEL :  "+ tbpla.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString().ToUpper();
                fra.lblAcademia.Text = MyCategorias.Table.Rows[cmbAcademias.SelectedIndex]["descripcion"].ToString();
                fra.lblEmpresa.Text = tbpla.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString().ToUpper();
                // Row 0 is enough for the summary labels because every row holds the same counts.
                fra.lblsinAdeudos.Text = MySelect.Table.Rows[0]["sinAdeudos"].ToString();
                fra.lblunAdeudo.Text = MySelect.Table.Rows[0]["unAdeudo"].ToString();
                fra.lbldosAdeudo.Text = MySelect.Table.Rows[0]["dosAdeudo"].ToString();
                fra.lbltresAdeudo.Text = MySelect.Table.Rows[0]["tresAdeudo"].ToString();
                fra.lblmasDeTresAdeudo.Text = MySelect.Table.Rows[0]["masDeTresAdeudo"].ToString();
                fra.DataSource = MySelect.Table;
                fra.ShowPreview();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clearing the static field lets the next GetChildInstance call build a new form instead
        /// of returning the disposed one.
        /// </summary>
        private void cmdsal_Click(object sender, EventArgs e) {
            this.Close();
            this.Dispose();
            m_frmRepRelojChec = null;
        }

    }
}
