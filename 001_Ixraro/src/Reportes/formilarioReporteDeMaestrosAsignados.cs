/*
 * Lets the user pick a work center and a school type, then queries teacher-to-group assignments
 * and shows a report preview. On load, car_cen and car_carreras fill the two combo boxes from
 * queries. The rows behind each combo are kept in tbpla and MySelectCarreras in the same order as
 * the items, so cmdimp_Click can read a combo's SelectedIndex as a row index. herpad must be
 * assigned before the form loads. A static field keeps one instance open until Salir clears it.
 */
using System;
using System.Windows.Forms;
using DPFP.Error;

namespace Ixraro.Reportes
{
    public partial class formilarioReporteDeMaestrosAsignados : Form
    {
        
        
        /// <summary>
        /// Supplies the connection, the current user id, the user's default center and the
        /// nLoadcombos flag read during Load.
        /// </summary>
        public frmPrincipalmenu herpad;
        /// <summary>
        /// Rows of the centers query; row i is item i of cmbCentros.
        /// </summary>
        private clsGlobal.SelectRM tbpla;        
        private clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Rows of the type query; row i is item i of cmbCarreras.
        /// </summary>
        private clsGlobal.SelectRM MySelectCarreras;
        string query ;
        /// <summary>
        /// Single shared instance handed out by GetChildInstance and reset to null in cmdsal_Click.
        /// </summary>
        static formilarioReporteDeMaestrosAsignados m_frmRepRelojChec = null;

        //constructor
        public formilarioReporteDeMaestrosAsignados()
        {
            InitializeComponent();
        }

        //funciones
        public static formilarioReporteDeMaestrosAsignados GetChildInstance()
        {
            // The first call creates the form. Later calls focus the existing form and return it.
            // After Salir the field is null again, so the next call builds a new form.
            if (m_frmRepRelojChec == null)
                m_frmRepRelojChec = new formilarioReporteDeMaestrosAsignados();
            else
                m_frmRepRelojChec.Focus();
            return m_frmRepRelojChec;
        }

        public void car_cen()
        {
            cmbCentros.Properties.Items.Clear();
            int tam = 0;
            // Lists only centers linked to the current user whose status has Accesa = 1, ordered
            // by center id. The user id is concatenated directly into the SQL text.
            query = "SELECT a.nombre_escuela,a.empresa,a.rfc_empresa,a.domicilio_empresa,a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos from " +
                    "tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros " +
                       "INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                       "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                        "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            tbpla = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            {
                for (int i = 0; i < tbpla.Table.Rows.Count; i++)
                {
                    cmbCentros.Properties.Items.Add(tbpla.Table.Rows[i]["Centro"].ToString());
                    // Ids are compared as strings. If no row matches the user's default center,
                    // tam stays 0 and the first center is selected.
                    if (tbpla.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros)
                        tam = i;
                }
                cmbCentros.SelectedIndex = tam;
            }
            
        }
        public void car_carreras()
        {
            cmbCarreras.Properties.Items.Clear();

           // Only these four type ids are offered, so cmdimp_Click's switch only ever sees 4, 5, 6
           // or 67.
           query =  "SELECT * FROM `tipo` where idtipo in(4,5,6,67);";
               MySelectCarreras = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
               {
                   for (int i = 0; i < MySelectCarreras.Table.Rows.Count; i++)
                   {
                       cmbCarreras.Properties.Items.Add(MySelectCarreras.Table.Rows[i]["descripcion"].ToString());
                   }
               }
            
        }
       //funciones end
        //algoritmos
        private void cmdsal_Click(object sender, EventArgs e)
        {
            // Clearing the static field after Dispose makes GetChildInstance build a fresh form
            // instead of returning the disposed one.
            Close();
            Dispose();
            m_frmRepRelojChec = null;
        }
        private void cmdimp_Click(object sender, EventArgs e)
        {
            // Printing does nothing until a school type is chosen.
            if (cmbCarreras.SelectedIndex < 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
             // The center id and type id come from the rows that match the selected combo indexes.
             // GROUP BY idgrupos,claveMaestro leaves one row per teacher per group, and titular
             // 'S' is shown as SI, anything else as NO.
             query =
               "SELECT * from(SELECT CONCAT(c.apaterno,' ',c.amaterno,' ',c.nombre) as nombre,b.descripcion as gradoGrupo, CASE a.titular WHEN 'S' THEN 'SI' ELSE 'NO'END as titular,a.idgrupos,a.idempleados as claveMaestro FROM `asignaciones` as a LEFT JOIN grupos as b ON a.idgrupos=b.idgrupos LEFT JOIN empleados as c on(a.idempleados=c.idempleados and a.idtbcentros=c.idtbCentros) WHERE a.idtbcentros="+tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString()+" and b.idtipo= "+MySelectCarreras.Table.Rows[cmbCarreras.SelectedIndex]["idtipo"].ToString()+" GROUP BY idgrupos,claveMaestro ) as x ORDER BY gradoGrupo,nombre,titular";

             // For type 67 the query joins materias_internas to add the subject and has no GROUP
             // BY, so a teacher appears once per assignment row, for example once per subject
             // taught to a group.
             if (MySelectCarreras.Table.Rows[cmbCarreras.SelectedIndex]["idtipo"].ToString() == "67")
               {query = "SELECT * from(SELECT CONCAT(c.apaterno,' ',c.amaterno,' ',c.nombre) as nombre,b.descripcion as gradoGrupo, CASE a.titular WHEN 'S' THEN 'SI' ELSE 'NO'END as titular,a.idgrupos,a.idempleados as claveMaestro,d.materia FROM `asignaciones` as a LEFT JOIN grupos as b ON a.idgrupos=b.idgrupos LEFT JOIN empleados as c on(a.idempleados=c.idempleados and a.idtbcentros=c.idtbCentros) LEFT JOIN materias_internas as d on(d.idmaterias=a.idmaterias) WHERE a.idtbcentros=" + tbpla.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " and b.idtipo= " + MySelectCarreras.Table.Rows[cmbCarreras.SelectedIndex]["idtipo"].ToString() + ") as x ORDER BY gradoGrupo,nombre,titular";}
               MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            
               if (Checar.Error_Query(MySelect))
               {
                   
               }
               else
               {
                   if (MySelect.Table.Rows.Count > 0)
                   {
                       // The type id picks the layout: 4, 5 and 6 share one report, while 67 uses
                       // the per-subject report.
                       switch (Convert.ToInt32(MySelectCarreras.Table.Rows[cmbCarreras.SelectedIndex]["idtipo"].ToString()))
                   {
                       case 4:
                       case 5:
                       case 6:
                           reporteMaestrosAsignaciones re = new reporteMaestrosAsignaciones();
                           // Report headers show the center name, the school name and the selected
                           // type description.
                           re.lblplantel.Text = "PLANTEL :  " + tbpla.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                           re.lblEmpresa.Text = tbpla.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                           re.lblTipoReporte.Text = "REPORTE DE: "+MySelectCarreras.Table.Rows[cmbCarreras.SelectedIndex]["descripcion"].ToString();
                           re.DataSource = MySelect.Table;
                           re.ShowPreview();
                           break;
                       //secundaria
                       case 67:
                           reporteDeAsignacionDeMaestrosPorMateriasSecundaria re2 = new reporteDeAsignacionDeMaestrosPorMateriasSecundaria();
                           re2.lblplantel.Text = "PLANTEL :  " + tbpla.Table.Rows[cmbCentros.SelectedIndex]["Centro"].ToString();
                           re2.lblEmpresa.Text = tbpla.Table.Rows[cmbCentros.SelectedIndex]["nombre_escuela"].ToString();
                           re2.lblTipoReporte.Text = "REPORTE DE: " + MySelectCarreras.Table.Rows[cmbCarreras.SelectedIndex]["descripcion"].ToString();
                           re2.DataSource = MySelect.Table;
                           re2.ShowPreview();    
                           break;
                   }
                       
                   }
                   else
                   {
                      // An empty result only shows a message; no report is built.
                      MessageBox.Show("Error no se encontro registros","Error de reporte de asignacion de maestro");
                      return;
                   }

                   Cursor.Current = Cursors.Default;
               }
        }
        private void formilarioReporteDeMaestrosAsignados_Load(object sender, EventArgs e)
        {
            // nLoadcombos decides whether the user may switch centers or stays on the default one
            // preselected by car_cen.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);
            Cursor.Current = Cursors.WaitCursor;
            // Both loaders must run before printing, because cmdimp_Click reads rows from tbpla
            // and MySelectCarreras.
            car_cen();
            car_carreras();

            Cursor.Current = Cursors.Default;
        }
        //algoritmos end
    }
}
