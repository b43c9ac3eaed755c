/*
 * Builds one checkbox per document in the group's package, then ticks the ones already recorded as
 * delivered for the student. On save it upserts one detail row per document, then a header row
 * whose delivery date is set only when every box is checked. The caller must assign objFrmmain,
 * nidtbcentros, idgrupos, nClave and the label fields before the form loads. A static field keeps
 * a single instance, and closing the form clears it and returns to frmRecepdoc.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Ixraro;

namespace Ixraro.ControlEscolar
{
    /// <summary>
    /// Recepcion de documentos de un alumno (la abre frmRecepdoc con "Recepción de Documentos"):
    /// un check por cada documento del paquete del grupo (doctos_paquetes); al guardar escribe lo entregado
    /// en doctos_recepcion_detalle y en doctos_recepcion la fecha en que entrego todo el paquete.
    /// </summary>
    public partial class frmMtorecepdoc : DevExpress.XtraEditors.XtraForm
    {
        public frmPrincipalmenu objFrmmain;
        public string nidtbcentros;
        public string nClave;
        public string nGrupo;
        public string nHorario;
        public string nStatus;
        public string nCarrera;
        public int index_alum;
        public string idgrupos;
        clsGlobal.SelectRM MySelect;
        string query;
        /// <summary>
        /// One CheckEdit per package document. Its Name holds the iddocto, which both the match
        /// against saved rows and the insert on save read back.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit[] ckDocto;

        public frmMtorecepdoc()
        {
            InitializeComponent();
        }

        private static frmMtorecepdoc m_nfrmMtorecepdoc = null;
        /// <summary>
        /// If a form is already open, this returns it and gives it focus. The reference is reset to
        /// null in frmMtorecepdoc_Closed, so the next call builds a new form.
        /// </summary>
        public static frmMtorecepdoc GetChildInstance()
        {
            if (m_nfrmMtorecepdoc == null)
                m_nfrmMtorecepdoc = new frmMtorecepdoc();
            else
                m_nfrmMtorecepdoc.Focus();
            return m_nfrmMtorecepdoc;
        }

        /// <summary>
        /// Escapes a value for use inside a single-quoted MySQL literal, turning null into an empty
        /// string so the literal stays well formed.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Copies the caller-set fields into labels, then builds the checks, so those fields must
        /// be assigned before the form is shown.
        /// </summary>
        private void frmMtorecepdoc_Load(object sender, EventArgs e)
        {
            lblClave.Text = nClave;
            lblGrupo.Text = nGrupo;
            lblHorario.Text = nHorario;
            lblStatus.Text = nStatus;
            lblCarrera.Text = nCarrera;
            llenar_checks();
        }

        private void llenar_checks()
        {
            query = "select a.iddocto,a.descripcion from doctos a join doctos_paquetes b on a.iddocto=b.iddocto " +
                    "where b.idtbcentros=" + nidtbcentros + " and b.idgrupos=" + idgrupos + " order by a.iddocto";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // The array is sized to the row count, so a group with no package documents gets an
            // empty array, which btnGuardar_Click rejects.
            ckDocto = new DevExpress.XtraEditors.CheckEdit[MySelect.Table.Rows.Count];
            for (int u = 0; u < MySelect.Table.Rows.Count; u++)
            {
                ckDocto[u] = new DevExpress.XtraEditors.CheckEdit();
                ckDocto[u].Size = new System.Drawing.Size(600, 22);
                // The checks are stacked 21 pixels apart with a height of 22, so row 0 sits at y=2
                // and row 3 at y=2+3*21=65.
                ckDocto[u].Location = new System.Drawing.Point(10, 2 + u * 21);
                ckDocto[u].Name = MySelect.Table.Rows[u]["iddocto"].ToString();
                ckDocto[u].Properties.Caption = MySelect.Table.Rows[u]["descripcion"].ToString();
                pnlDoctos.Controls.Add(ckDocto[u]);
            }
            query = "select iddocto,entrego from doctos_recepcion_detalle where idtbcentros=" + nidtbcentros + " and clave='" + Escapar(nClave) + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }
            // A nested scan matches each check to the saved rows by iddocto. A check with no saved
            // row stays unchecked, and break stops at the first match. The entrego text 'true' or
            // 'false' converts to a bool.
            for (int e = 0; e < ckDocto.Length; e++)
            {
                for (int a = 0; a < MySelect.Table.Rows.Count; a++)
                {
                    if (ckDocto[e].Name == MySelect.Table.Rows[a]["iddocto"].ToString())
                    {
                        ckDocto[e].Checked = Convert.ToBoolean(MySelect.Table.Rows[a]["entrego"]);
                        break;
                    }
                }
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // ckDocto is still null if the package query failed and empty if the group has no
            // documents; in both cases nothing is written.
            if (ckDocto == null || ckDocto.Length == 0)
            {
                MessageBox.Show("El grupo del alumno no tiene paquete de documentos...", "Recepcion de Documentos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bool completo = true;
            for (int x = 0; x < ckDocto.Length; x++)
            {
                // Each document gets an upsert that stores entrego as the text 'true' or 'false'.
                // On a duplicate key, fecha_entrega keeps its old value only when the row was
                // 'true' and stays 'true'; otherwise it takes the new value, so unchecking clears
                // the date and rechecking stamps now(). fecha_entrega is assigned before entrego,
                // so the if() still sees the old entrego.
                query = "insert into doctos_recepcion_detalle (idtbcentros,clave,iddocto,entrego,fecha_entrega,last_update) " +
                        "values(" + nidtbcentros + ",'" + Escapar(nClave) + "'," + ckDocto[x].Name + ",'" + ckDocto[x].Checked.ToString().ToLower() + "'," + (ckDocto[x].Checked ? "now()" : "null") + ",now()) " +
                        "on duplicate key update fecha_entrega=if(entrego='true' and values(entrego)='true',fecha_entrega,values(fecha_entrega)),entrego=values(entrego),last_update=now()";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                // On the first failing statement this returns before the header upsert and keeps
                // the form open.
                if (Checar.Error_Query(MySelect)) { return; }
                // completo stays true only if every check is ticked; for example, 5 of 6 checked
                // gives false.
                completo = completo && ckDocto[x].Checked;
            }
            // The header upsert sets or keeps the date when completo is true, where ifnull keeps
            // an existing delivery date and only fills an empty one with now(). When completo is
            // false the date is set to null. The 1 or 0 literal is chosen in C# from completo.
            query = "insert into doctos_recepcion (idtbcentros,clave,fecha_entrega,last_update) " +
                    "values(" + nidtbcentros + ",'" + Escapar(nClave) + "'," + (completo ? "now()" : "null") + ",now()) " +
                    "on duplicate key update fecha_entrega=if(" + (completo ? "1" : "0") + ",ifnull(fecha_entrega,now()),null),last_update=now()";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MySelect)) { return; }
            MessageBox.Show("El proceso de Recepcion de Documentos se realizo Satisfactoriamente", "Recepcion de Documentos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
            this.Dispose();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Runs after both save and cancel. It clears the single-instance reference, then shows
        /// frmRecepdoc again and reselects the student row by index_alum.
        /// </summary>
        private void frmMtorecepdoc_Closed(object sender, EventArgs e)
        {
            m_nfrmMtorecepdoc = null;
            frmRecepdoc Ventana = frmRecepdoc.GetChildInstance();
            Ventana.iniGrdalumnos(index_alum);
            Ventana.Show();
        }
    }
}
