/*
 * Records which school supplies and general articles a student, identified by nClave, handed in
 * for a chosen school cycle and group. On load the form fills the cycle and group lists from the
 * main connection. Each change of selection calls llenar_checks, which rebuilds one checkbox per
 * package item from the local connection and pre-ticks and locks the items already recorded as
 * delivered. Saving creates or reuses a reception header, then upserts a detail row for each
 * enabled checkbox and adds the quantities of ticked ones to the centre's stock. The caller sets
 * objFrmmain, nidtbcentros, nClave, Grupo, idcarreras and index_alum before Load, and closing the
 * form reopens frmRecepUtiles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;


using MySql.Data.MySqlClient;
using DevExpress.XtraReports.UI;
using MessagingToolkit.QRCode.Codec;
using System.Drawing;
using Ixraro;


namespace Ixraro.Movimientos
{
    public class frmMtorecepUtiles : DevExpress.XtraEditors.XtraForm
    {

        public frmPrincipalmenu objFrmmain;
        /// <summary>
        /// Centre id, concatenated unquoted into every SQL statement, so it must be a numeric
        /// literal.
        /// </summary>
        public string nidtbcentros;
        /// <summary>
        /// Student key; it always goes through Escapar before being placed inside single quotes in
        /// SQL.
        /// </summary>
        public string nClave;
        /// <summary>
        /// Description assigned to cmbGrupo at the end of Load and matched against the group
        /// descriptions loaded there.
        /// </summary>
        public string Grupo;
        /// <summary>
        /// Inserted unquoted into a new utiles_recepcion header row.
        /// </summary>
        public string idcarreras;
        /// <summary>
        /// Handed back to frmRecepUtiles.iniGrdalumnos when this form closes.
        /// </summary>
        public int index_alum;

      
        /// <summary>
        /// Scratch result reused by almost every query, so each use must read it before the next
        /// query overwrites it.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        /// <summary>
        /// Rows are kept in the same order as the cmbCiclo_Escolar items, so the combo's
        /// SelectedIndex picks the matching row.
        /// </summary>
        clsGlobal.SelectRM MyCiclo_esc;
        /// <summary>
        /// Stays null until Load queries groups; llenar_checks returns early while it is null.
        /// </summary>
        clsGlobal.SelectRM MyGrupos;
        string query;
        /// <summary>
        /// Set by llenar_checks when the student already has detail rows for the selected cycle and
        /// group; btnGuardar_Click then looks up the existing header instead of creating one.
        /// </summary>
        bool modificacion=false;
        /// <summary>
        /// One checkbox per package item; Name holds idutiles and ToolTip holds the quantity, and
        /// both are written into SQL on save.
        /// </summary>
        DevExpress.XtraEditors.CheckEdit[] ckUtil;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private ImageList imagenes;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCiclo_Escolar;
        private Label label5;
        private Label label26;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrupo;
        private TabControl tabControl1;
        private TabPage tabUtiles;
        private TabPage tabMaterial;
       


        public frmMtorecepUtiles()
        {
            InitializeComponent();
        }
        private static frmMtorecepUtiles m_nfrmMtorecepUtiles = null;
        /// <summary>
        /// Keeps a single instance: the first call creates the form, and later calls focus and
        /// return the same one until the Closed handler clears it.
        /// </summary>
        public static frmMtorecepUtiles GetChildInstance()
        {
            if (m_nfrmMtorecepUtiles == null)
                m_nfrmMtorecepUtiles = new frmMtorecepUtiles();
            else
                m_nfrmMtorecepUtiles.Focus();
            return m_nfrmMtorecepUtiles;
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
        /// <summary>
        /// Both tab pages are created empty and are populated at runtime by llenar_checks. The Load
        /// and Closed handlers wired near the end drive data loading and the return to
        /// frmRecepUtiles.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMtorecepUtiles));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabUtiles = new System.Windows.Forms.TabPage();
            this.tabMaterial = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCiclo_Escolar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo_Escolar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupControl1.Appearance.BackColor2 = System.Drawing.Color.LightGray;
            this.groupControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseBorderColor = true;
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.Appearance.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.SteelBlue;
            this.groupControl1.AppearanceCaption.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.75F);
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.tabControl1);
            this.groupControl1.Controls.Add(this.label26);
            this.groupControl1.Controls.Add(this.cmbGrupo);
            this.groupControl1.Controls.Add(this.cmbCiclo_Escolar);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.btnGuardar);
            this.groupControl1.Controls.Add(this.btnSalir);
            this.groupControl1.Controls.Add(this.btnCancelar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(662, 510);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Recepcion de Utiles Escolares";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabUtiles);
            this.tabControl1.Controls.Add(this.tabMaterial);
            this.tabControl1.Location = new System.Drawing.Point(2, 78);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(660, 390);
            this.tabControl1.TabIndex = 107;
            // 
            // tabUtiles
            // 
            this.tabUtiles.AutoScroll = true;
            this.tabUtiles.Location = new System.Drawing.Point(4, 22);
            this.tabUtiles.Name = "tabUtiles";
            this.tabUtiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabUtiles.Size = new System.Drawing.Size(652, 364);
            this.tabUtiles.TabIndex = 1;
            this.tabUtiles.Text = "Utiles Escolares";
            this.tabUtiles.UseVisualStyleBackColor = true;
            // 
            // tabMaterial
            // 
            this.tabMaterial.AutoScroll = true;
            this.tabMaterial.Location = new System.Drawing.Point(4, 22);
            this.tabMaterial.Name = "tabMaterial";
            this.tabMaterial.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaterial.Size = new System.Drawing.Size(652, 364);
            this.tabMaterial.TabIndex = 2;
            this.tabMaterial.Text = "Articulos Generales";
            this.tabMaterial.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.IndianRed;
            this.label26.Location = new System.Drawing.Point(228, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(44, 13);
            this.label26.TabIndex = 106;
            this.label26.Text = "Grupo:";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.EditValue = "";
            this.cmbGrupo.EnterMoveNextControl = true;
            this.cmbGrupo.Location = new System.Drawing.Point(278, 28);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGrupo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGrupo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrupo.Size = new System.Drawing.Size(186, 20);
            this.cmbGrupo.TabIndex = 105;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // cmbCiclo_Escolar
            // 
            this.cmbCiclo_Escolar.EditValue = "";
            this.cmbCiclo_Escolar.EnterMoveNextControl = true;
            this.cmbCiclo_Escolar.Location = new System.Drawing.Point(95, 26);
            this.cmbCiclo_Escolar.Name = "cmbCiclo_Escolar";
            this.cmbCiclo_Escolar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cmbCiclo_Escolar.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCiclo_Escolar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCiclo_Escolar.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbCiclo_Escolar.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCiclo_Escolar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCiclo_Escolar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCiclo_Escolar.Size = new System.Drawing.Size(117, 20);
            this.cmbCiclo_Escolar.TabIndex = 103;
            this.cmbCiclo_Escolar.SelectedIndexChanged += new System.EventHandler(this.cmbCiclo_Escolar_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Ciclo Escolar: ";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.ImageIndex = 2;
            this.btnGuardar.ImageList = this.imagenes;
            this.btnGuardar.Location = new System.Drawing.Point(414, 474);
            this.btnGuardar.LookAndFeel.SkinName = "Coffee";
            this.btnGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 24);
            this.btnGuardar.TabIndex = 0;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // imagenes
            // 
            this.imagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagenes.ImageStream")));
            this.imagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.imagenes.Images.SetKeyName(0, "");
            this.imagenes.Images.SetKeyName(1, "");
            this.imagenes.Images.SetKeyName(2, "");
            this.imagenes.Images.SetKeyName(3, "");
            // 
            // btnSalir
            // 
            this.btnSalir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalir.ImageIndex = 3;
            this.btnSalir.ImageList = this.imagenes;
            this.btnSalir.Location = new System.Drawing.Point(573, 474);
            this.btnSalir.LookAndFeel.SkinName = "Coffee";
            this.btnSalir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(80, 24);
            this.btnSalir.TabIndex = 2;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.ImageIndex = 1;
            this.btnCancelar.ImageList = this.imagenes;
            this.btnCancelar.Location = new System.Drawing.Point(494, 474);
            this.btnCancelar.LookAndFeel.SkinName = "Coffee";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmMtorecepUtiles
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(662, 510);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMtorecepUtiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAltaalumno";
            this.Load += new System.EventHandler(this.frmMtorecepUtiles_Load);
            this.Closed += new System.EventHandler(this.frmMtorecepUtiles_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiclo_Escolar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Null becomes an empty string; otherwise MySqlHelper.EscapeString escapes quote
        /// characters so the value can sit between single quotes.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {

            string nIdrecepcion = "";

            // Saving needs both selections and a generated set of checkboxes; without them,
            // nothing is written.
            if (cmbGrupo.SelectedIndex == -1 || cmbCiclo_Escolar.SelectedIndex == -1 || ckUtil == null)
            {
                return;
            }

            if (!modificacion)
            {

                // New header id is the highest id for this centre plus one. For example, existing
                // ids 1 to 7 give 8, and no rows gives ifnull(null,0)+1 = 1.
                query = "select ifnull(max(idrecepcion),0)+1 as idrecepcion from utiles_recepcion " +
                        "where idtbcentros=" + nidtbcentros + "";

                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                if (Checar.Error_Query(MySelect)) { return; }

                nIdrecepcion=MySelect.Table.Rows[0]["idrecepcion"].ToString();

                // Cycle and group ids are taken from the cached result rows at the combos'
                // selected indexes.
                query = "replace into utiles_recepcion (idrecepcion,idtbcentros,idciclo_escolar,idcarreras,idgrupos,clave,last_update)" +
                        "values("+nIdrecepcion+"," + nidtbcentros + "," + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"].ToString() + "," + idcarreras + "," +
                         MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + ",'" + Escapar(nClave) + "',now())";

                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                if (Checar.Error_Query(MySelect)) { return; }

            }
            else if (modificacion)
            {

                // Reuses the header that already exists for this centre, cycle and student, and
                // takes its first row.
                query = "select idrecepcion from utiles_recepcion where idtbcentros=" + nidtbcentros + " and idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"] +
                        " and clave='" + Escapar(nClave) + "'";

                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                if (Checar.Error_Query(MySelect)) { return; }

                nIdrecepcion=MySelect.Table.Rows[0]["idrecepcion"].ToString();

            }

            // Only enabled boxes are written. Boxes that llenar_checks disabled because they were
            // already delivered are skipped, so neither their detail rows nor the stock are
            // touched again.
            for (int x = 0; x < ckUtil.Length; x++)
            {

                if (ckUtil[x].Enabled && ckUtil[x].Checked)
                {

                    // The bool's string form ("True") is stored in entrego. The upsert keeps a
                    // single detail row per key and stamps the delivery time.
                    query = "insert into utiles_recepcion_detalle (idtbcentros,idrecepcion,clave,idutiles,entrego,fecha_entrega,last_update) " +
                            "values(" + nidtbcentros + "," + nIdrecepcion + ",'" + Escapar(nClave) + "'," + ckUtil[x].Name + ",'" + ckUtil[x].Checked + "',now(),now()) " +
                            "on duplicate key update entrego='" + ckUtil[x].Checked + "',fecha_entrega=now(),last_update=now()";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                    if (Checar.Error_Query(MySelect)) { return; }

                    // Adds the package quantity from ToolTip to the stock. For example, a quantity
                    // of 3 turns an existing stock of 10 into 13, and a missing stock row starts
                    // at 3.
                    query = "insert into utiles_centros (idutiles,idtbcentros,existencia,last_update) " +
                            "values(" + ckUtil[x].Name + "," + nidtbcentros + ","+ckUtil[x].ToolTip+",now()) " +
                            "on duplicate key update existencia=existencia + " + ckUtil[x].ToolTip + ",last_update=now()";
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                    if (Checar.Error_Query(MySelect)) { return; }
                    

                }
                else if (ckUtil[x].Enabled && !ckUtil[x].Checked)
                {

                    // An unticked item is stored as "False", and its delivery date is reset to the
                    // column default.
                    query = "insert into utiles_recepcion_detalle (idtbcentros,idrecepcion,clave,idutiles,entrego,fecha_entrega,last_update) " +
                            "values(" + nidtbcentros + "," + nIdrecepcion + ",'" + Escapar(nClave) + "'," + ckUtil[x].Name + ",'" + ckUtil[x].Checked + "',default,now()) " +
                            "on duplicate key update entrego='" + ckUtil[x].Checked + "',fecha_entrega=default,last_update=now()";

                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
                    if (Checar.Error_Query(MySelect)) { return; }


                }

            }

            MessageBox.Show("El proceso de Recepcion de Utiles/Articulos se realizo Satisfactoriamente", "Recepcion de Utiles/Articulos",MessageBoxButtons.OK,MessageBoxIcon.Information);
            // Close raises Closed, which reopens the student list. Dispose then releases this
            // form.
            this.Close();
            this.Dispose();

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void frmMtorecepUtiles_Closed(object sender, EventArgs e)
        {
            // Clearing the instance lets the next GetChildInstance call build a fresh form.
            m_nfrmMtorecepUtiles = null;

            frmRecepUtiles Ventana = frmRecepUtiles.GetChildInstance();
            Ventana.iniGrdalumnos(index_alum);
            Ventana.Show();

        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Cycles and groups come from the main connection (conexion), while packages and
        /// receptions use conexion_local.
        /// </summary>
        private void frmMtorecepUtiles_Load(object sender, EventArgs e)
        {

            //Llenar grupo//

            query = "select idciclo_escolar,ciclo_escolar,concat(date_format(fecha_inicio,'%Y'),'-',date_format(fecha_fin,'%Y'))as ciclo_escolar1,"+
                    "date_format(fecha_fin,'%Y')as anio_fin,date_format(fecha_fin,'%m')as mes_fin,date_format(fecha_fin,'%d')as dia_fin "+
                    "from ciclo_escolar " +
                    "where status=1";

            MyCiclo_esc = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // On a query error the combos stay empty, so llenar_checks never builds checkboxes and
            // Guardar does nothing.
            if (Checar.Error_Query(MyCiclo_esc))
            {
            }
            else 
            {
                // Items are added in row order so that combo index equals row index in
                // MyCiclo_esc.
                for (int grc = 0; grc < MyCiclo_esc.Table.Rows.Count; grc++ )
                {
                    cmbCiclo_Escolar.Properties.Items.Add(MyCiclo_esc.Table.Rows[grc]["ciclo_escolar"].ToString());                    
                }

                if (cmbCiclo_Escolar.Properties.Items.Count > 0)
                {
                    // Preselects the main form's current cycle. The change event this fires
                    // reaches llenar_checks while MyGrupos is still null, so it returns at once.
                    query = "select * from ciclo_escolar where idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    cmbCiclo_Escolar.SelectedItem = MySelect.Table.Rows[0]["ciclo_escolar"].ToString();
                }


                query = "select a.* from grupos as a join centros_grupos as b on a.idgrupos = b.idgrupos " +
                    "where a.vigente = '1' and b.idtbCentros =" + nidtbcentros + " order by a.idtipo,a.grupo";

                MyGrupos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);


                for (int s = 0; s < MyGrupos.Table.Rows.Count; s++)
                {
                    cmbGrupo.Properties.Items.Add(MyGrupos.Table.Rows[s]["descripcion"].ToString());
                }

                // This is the selection that first builds the checkboxes, because both combos and
                // MyGrupos are now set.
                cmbGrupo.SelectedItem = Grupo;            

            }

            //Fin Llenar Grupo//

        }

        /// <summary>
        /// Rebuilds the checkbox set for the selected cycle and group from the centre's package,
        /// then applies the student's recorded deliveries and sets modificacion.
        /// </summary>
        private void llenar_checks()
        {
            if (MyGrupos == null || cmbGrupo.SelectedIndex==-1)
            {
                return;
            }

            // Removes the previous set from both tabs before replacing the array, so boxes do not
            // pile up across selections.
            if (ckUtil != null)
            {
                for (int y = 0; y < ckUtil.Length; y++)
                {
                    tabUtiles.Controls.Remove(ckUtil[y]);
                    tabMaterial.Controls.Remove(ckUtil[y]);
                }
                ckUtil = null;
            }

            query = "select a.idutiles,b.cantidad,a.descripcion,b.idgrupos,c.idtipo from utiles a join utiles_paquetes b on a.idutiles=b.idutiles "+
                    "join tipo c on a.idtipo=c.idtipo "+
                    "where b.idtbcentros=" + nidtbcentros + " and b.idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"].ToString()
                    + " and b.idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " order by c.idtipo,a.idutiles";

            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if (Checar.Error_Query(MySelect))
            {
                return;
            }

            // Every box sits at x = 10. The two tabs keep separate running y values, each 21 px
            // apart; for example, the third box on a tab lands at y = 2 + 2·21 = 44.
            int x = 10;
            int y1 = 2;
            int y2 = 2;
            int ckcount = MySelect.Table.Rows.Count;            
            int offset = 21;

            ckUtil = new DevExpress.XtraEditors.CheckEdit[MySelect.Table.Rows.Count];         

            for (int u = 0; u < MySelect.Table.Rows.Count; u++)
            {              
                    ckUtil[u] = new DevExpress.XtraEditors.CheckEdit();
                    ckUtil[u].Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    ckUtil[u].Properties.Appearance.Options.UseFont = true;
                    ckUtil[u].Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
                    ckUtil[u].Properties.LookAndFeel.SkinName = "The Asphalt World";
                    ckUtil[u].Properties.LookAndFeel.UseDefaultLookAndFeel = false;
                    ckUtil[u].Size = new System.Drawing.Size(610, 22);
                    ckUtil[u].Name = MySelect.Table.Rows[u]["idutiles"].ToString();
                    ckUtil[u].Properties.Caption = MySelect.Table.Rows[u]["cantidad"].ToString()+" - "+MySelect.Table.Rows[u]["descripcion"].ToString();
                    ckUtil[u].ToolTip= MySelect.Table.Rows[u]["cantidad"].ToString();

                    // Rows of type "59" go to the Utiles tab and rows of type "60" go to the
                    // Articulos tab. Rows of any other type get a checkbox that is placed on
                    // neither tab.
                    if (MySelect.Table.Rows[u]["idtipo"].ToString() == "59")
                    {
                        ckUtil[u].Location = new System.Drawing.Point(x, y1);
                        tabUtiles.Controls.Add(ckUtil[u]);
                        y1 += offset;
                    }
                    else if (MySelect.Table.Rows[u]["idtipo"].ToString() == "60")
                    {
                        ckUtil[u].Location = new System.Drawing.Point(x, y2);
                        tabMaterial.Controls.Add(ckUtil[u]);
                        y2 += offset;
                    } 

                       
            }

            // Fetches what this student has already recorded for the selected cycle and group,
            // joined on id, clave and centre.
            query = "select a.clave,b.idutiles,b.entrego from utiles_recepcion a join utiles_recepcion_detalle b "+
                    "on a.idrecepcion=b.idrecepcion and a.clave=b.clave and a.idtbcentros=b.idtbcentros "+
                    "where a.idtbcentros=" + nidtbcentros + " and a.idciclo_escolar=" + MyCiclo_esc.Table.Rows[cmbCiclo_Escolar.SelectedIndex]["idciclo_escolar"].ToString() + 
                    " and a.idgrupos=" + MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idgrupos"].ToString() + " and a.clave='"+Escapar(nClave)+"' order by b.idutiles";

            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion_local);
            if(Checar.Error_Query(MySelect))
            {
            return;
            }

            if (MySelect.Table.Rows.Count > 0)
            {
                modificacion=true;
            }
            else
            {
            modificacion=false;
            }

            // Matches recorded rows to boxes by idutiles. Delivered items are ticked and disabled
            // so they cannot be unticked and are skipped on save, while undelivered ones stay
            // editable.
            for (int e = 0; e < ckUtil.Length; e++)
            {
                for (int a = 0; a < MySelect.Table.Rows.Count; a++)
                {
                    if (ckUtil[e].Name == MySelect.Table.Rows[a]["idutiles"].ToString())
                    {
                        ckUtil[e].Checked = Convert.ToBoolean(MySelect.Table.Rows[a]["entrego"]);
                        if (ckUtil[e].Checked)
                        {
                            ckUtil[e].Enabled = false;
                        }
                        break;
                    }
                }
            }
            
        }

       
        /// <summary>
        /// Both combos trigger the same rebuild, since the package depends on cycle and group
        /// together.
        /// </summary>
        private void cmbCiclo_Escolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            llenar_checks();
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            llenar_checks();
        }  
       
       
    }
}
