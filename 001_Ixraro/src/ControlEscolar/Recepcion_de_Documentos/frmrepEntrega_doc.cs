/*
 * Builds a preview report of which documents each active student in a chosen group has handed in.
 * On load it fills the centre combo with the centres linked to the user held in herpad and then
 * loads the groups for the selected centre; picking another centre reloads the groups. Printing
 * queries each student against the group's document package, pivots the rows into one line per
 * student with twelve document columns, titles the report's column headers from the package and
 * shows a preview. One form instance is kept in a static field, and the Closed handler clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Ixraro;

namespace Ixraro.ControlEscolar
{
    public class frmrepEntrega_doc : Form
    {
        /// <summary>
        /// Parent menu form that supplies the user id, current centre, connection, title and status
        /// caption; it must be assigned before Load runs, because Load reads it at once.
        /// </summary>
        public frmPrincipalmenu herpad;

        private string query;
        /// <summary>
        /// MyCentros and MyGrupos rows are index-aligned with the items of cmbCentros and
        /// cmbGrupos, so a combo's SelectedIndex picks the matching row; MySelect is reused, first
        /// for student data and then for the header documents.
        /// </summary>
        private clsGlobal.SelectRM MyCentros, MySelect, MyGrupos;

        #region instancia del formulario
        /*----------------------------------------------------------*/
        private static frmrepEntrega_doc m_frmrepEntrega_doc;
        /// <summary>
        /// Returns the live instance, focusing it, or creates one when the field is null; it stays
        /// non-null until the form's Closed handler resets it.
        /// </summary>
        public static frmrepEntrega_doc GetChildInstance()
        {
            if (m_frmrepEntrega_doc == null)
                m_frmrepEntrega_doc = new frmrepEntrega_doc();
            else
                m_frmrepEntrega_doc.Focus();
            return m_frmrepEntrega_doc;
        }
        #endregion

        #region Variables
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupos;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmrepEntrega_doc()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Codigo generado
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmrepEntrega_doc));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbGrupos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.cmbCentros);
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.label21);
            this.groupControl1.Controls.Add(this.cmbGrupos);
            this.groupControl1.Controls.Add(this.btnImprimir);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(255, 165);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "REPORTE DE ENTREGA DE DOCUMENTOS";
            // 
            // cmbCentros
            // 
            this.cmbCentros.EditValue = "";
            this.cmbCentros.EnterMoveNextControl = true;
            this.cmbCentros.Location = new System.Drawing.Point(66, 37);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCentros.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCentros.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(157, 20);
            this.cmbCentros.TabIndex = 57;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(12, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 58;
            this.label13.Text = "Centro:";
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
            this.btnSalir.Location = new System.Drawing.Point(135, 114);
            this.btnSalir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(88, 24);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(12, 73);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 16);
            this.label21.TabIndex = 55;
            this.label21.Text = "Grupo:";
            // 
            // cmbGrupos
            // 
            this.cmbGrupos.EditValue = "";
            this.cmbGrupos.EnterMoveNextControl = true;
            this.cmbGrupos.Location = new System.Drawing.Point(66, 69);
            this.cmbGrupos.Name = "cmbGrupos";
            this.cmbGrupos.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupos.Properties.Appearance.Options.UseForeColor = true;
            this.cmbGrupos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupos.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbGrupos.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGrupos.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGrupos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrupos.Size = new System.Drawing.Size(110, 20);
            this.cmbGrupos.TabIndex = 0;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImprimir.Appearance.Options.UseFont = true;
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(39, 114);
            this.btnImprimir.LookAndFeel.SkinName = "The Asphalt World";
            this.btnImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(88, 24);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "&Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // frmrepEntrega_doc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(255, 165);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmrepEntrega_doc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REPORTE DE ENTREGA DE DOCUMENTACION";
            this.Load += new System.EventHandler(this.frmrepEntrega_doc_Load);
            this.Closed += new System.EventHandler(this.frmrepEntrega_doc_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupos.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Codigo del formulario
        private void frmrepEntrega_doc_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            int nConta = 0;
            // herpad.nLoadcombos decides whether this user may switch to another centre or stays
            // on the preselected one.
            cmbCentros.Enabled = Convert.ToBoolean(herpad.nLoadcombos);

            // Only centres assigned to herpad.nIdUser whose status row has Accesa = 1 are listed.
            query = "SELECT a.franquicia,a.idtbCentros,a.Centro,a.idstatus,b.idusuarios,b.idtipo_usuario,c.STATUS,c.Accesa,d.idtipo_usuario,d.tipo_usuarios,d.loadcombos " +
                    "from tbCentros as a INNER JOIN usuarios_centros as b on a.idtbCentros = b.idtbCentros INNER JOIN itecstatus as c on a.idstatus = c.STATUS and c.Accesa = 1 " +
                    "INNER JOIN tipo_usuario as d on b.idtipo_usuario = d.idtipo_usuario " +
                    "WHERE b.idusuarios = " + herpad.nIdUser + " order by idtbCentros";
            MyCentros = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // When Checar.Error_Query flags the result, Load stops before the groups are loaded or
            // the centre handler is attached.
            if (Checar.Error_Query(MyCentros))
                return;

            for (int i = 0; i < MyCentros.Table.Rows.Count; i++)
            {
                cmbCentros.Properties.Items.Add(MyCentros.Table.Rows[i]["Centro"].ToString());
                // Ids are compared as strings; nConta keeps the index of the last row matching
                // herpad.nidtbCentros, and stays 0, the first centre, when none matches.
                if (MyCentros.Table.Rows[i]["idtbCentros"].ToString() == herpad.nidtbCentros) nConta = i;
            }
            cmbCentros.SelectedIndex = nConta;

            // The handler is called by hand once and only attached afterwards, so setting
            // SelectedIndex above does not load the groups a second time.
            cmbCentros_SelectedIndexChanged(cmbCentros, EventArgs.Empty);
            cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            Cursor.Current = Cursors.Default;
        }
        private void cmbCentros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items and the index keeps cmbGrupos aligned with the MyGrupos rows that
            // replace the old ones.
            cmbGrupos.Properties.Items.Clear();
            cmbGrupos.SelectedIndex = -1;
            query = "select a.idgrupos,a.grupo,a.descripcion from grupos a join centros_grupos b on a.idgrupos=b.idgrupos where b.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " order by a.idtipo,a.grupo";
            MyGrupos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            for (int i = 0; i < MyGrupos.Table.Rows.Count; i++)
            {
                cmbGrupos.Properties.Items.Add(MyGrupos.Table.Rows[i]["descripcion"].ToString());
            }
            // With no groups, SelectedIndex stays -1, and btnImprimir_Click then does nothing.
            if (cmbGrupos.Properties.Items.Count > 0)
            {
                cmbGrupos.SelectedIndex = 0;
            }
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (cmbGrupos.SelectedIndex < 0)
                return;
            Cursor.Current = Cursors.WaitCursor;

            // The left joins give one row per student per package document, with entrego "SI" when
            // delivered and empty otherwise; ordering by name, clave and then iddocto keeps each
            // student's rows together and in document order.
            query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)nombre,if(b.entrego='true','SI','')entrego,ifnull(c.descripcion,'no presento') as documento from alumnos a " +
                    "left join doctos_paquetes p on a.idgrupos=p.idgrupos and p.idtbcentros=" + MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " left join doctos_recepcion_detalle b on a.clave=b.clave and p.iddocto=b.iddocto " +
                    "left join doctos c on p.iddocto=c.iddocto where a.status=1 and a.idgrupos=" + MyGrupos.Table.Rows[cmbGrupos.SelectedIndex]["idgrupos"].ToString() +
                    " order by a.apaterno,a.amaterno,a.nombre,a.clave,p.iddocto";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            if (MySelect.Table.Rows.Count == 0)
            {
                MessageBox.Show("No existen alumnos para el grupo selecionado", "Recepcion de Documentos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // docto0 to docto11 hold one student's marks in the same iddocto order used for the
            // header labels.
            DataTable tbfacturas = new DataTable();
            tbfacturas.Columns.Add("clave");
            tbfacturas.Columns.Add("nombre");
            tbfacturas.Columns.Add("docto0");
            tbfacturas.Columns.Add("docto1");
            tbfacturas.Columns.Add("docto2");
            tbfacturas.Columns.Add("docto3");
            tbfacturas.Columns.Add("docto4");
            tbfacturas.Columns.Add("docto5");
            tbfacturas.Columns.Add("docto6");
            tbfacturas.Columns.Add("docto7");
            tbfacturas.Columns.Add("docto8");
            tbfacturas.Columns.Add("docto9");
            tbfacturas.Columns.Add("docto10");
            tbfacturas.Columns.Add("docto11");    

            DataRow linea;

            // i advances by the number of rows the student has rather than by one: with three
            // documents, student A fills rows 0–2, the loop jumps to row 3 for student B, and it
            // ends at 6.
            for (int i = 0; i < MySelect.Table.Rows.Count; )
            {
                // Doubling single quotes keeps a clave containing an apostrophe valid inside the
                // DataTable filter expression.
                DataRow[] filas = MySelect.Table.Select("clave='" + MySelect.Table.Rows[i]["clave"].ToString().Replace("'", "''") + "'");

                linea = tbfacturas.NewRow();
                linea["clave"] = filas[0]["clave"].ToString(); ;
                linea["nombre"] = filas[0]["nombre"].ToString();
                linea["docto0"] = "";
                linea["docto1"] = "";
                linea["docto2"] = "";
                linea["docto3"] = "";
                linea["docto4"] = "";
                linea["docto5"] = "";
                linea["docto6"] = "";
                linea["docto7"] = "";
                linea["docto8"] = "";
                linea["docto9"] = "";
                linea["docto10"] = "";
                linea["docto11"] = "";
                // The x-th row of a student goes into column "docto" + x, so a package can fill at
                // most the twelve columns created above.
                for (int x = 0; x < filas.Length; x++)
                {
                    linea["docto" + x] = filas[x]["entrego"].ToString();
                }

                tbfacturas.Rows.Add(linea);
                i += filas.Length;
            }

            /* comienza el reporte */
            frmrepEntrega_doc_ rpt = new frmrepEntrega_doc_();

            rpt.lblEmpresa.Text = herpad.nTitulo;            
            
            // Ordering by iddocto here matches the p.iddocto order of the student query, so each
            // header lines up with its column.
            query = "select a.iddocto,a.descripcion as documento,b.idgrupos from doctos a join doctos_paquetes b on a.iddocto=b.iddocto where b.idtbcentros=" +
                        MyCentros.Table.Rows[cmbCentros.SelectedIndex]["idtbcentros"].ToString() + " and b.idgrupos=" + MyGrupos.Table.Rows[cmbGrupos.SelectedIndex]["idgrupos"].ToString() + " order by a.iddocto";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;
            
            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
            {
                // Only the first ten package documents get header labels, lbldocto0 to lbldocto9;
                // docto10 and docto11 have no labelled header.
                switch (i)
                {
                    case 0:
                        rpt.lbldocto0.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 1:
                        rpt.lbldocto1.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 2:
                        rpt.lbldocto2.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 3:
                        rpt.lbldocto3.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 4:
                        rpt.lbldocto4.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 5:
                        rpt.lbldocto5.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 6:
                        rpt.lbldocto6.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 7:
                        rpt.lbldocto7.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 8:
                        rpt.lbldocto8.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                    case 9:
                        rpt.lbldocto9.Text = MySelect.Table.Rows[i]["documento"].ToString();
                        break;
                }
            }

            
            // The plantel text comes from the parent's status caption, not from the centre picked
            // in cmbCentros.
            rpt.lblplantel.Text = "PLANTEL: " + herpad.statusCentro.Caption;
            rpt.lblfecha.Text = "FECHA : " + DateTime.Now.ToShortDateString();
            rpt.lblGrupo.Text = "GRUPO : " + cmbGrupos.Text;

           // The pivoted table, not the raw query result, is bound to the report before the
           // preview opens.
           rpt.DataSource = tbfacturas;
            rpt.ShowPreview();


            Cursor.Current = Cursors.Default;
        }
        private void btnSalir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing raises Closed, which releases the single-instance reference.
            Close();
            Cursor.Current = Cursors.Default;
        }
        private void frmrepEntrega_doc_Closed(object sender, EventArgs e)
        {
            // A closed form cannot be shown again, so clearing the static field makes
            // GetChildInstance build a fresh form next time.
            m_frmrepEntrega_doc = null; 
        }
        #endregion

        
    }
}
