/*
 * A WinForms panel that, when Procesar is clicked, brings the school insurance detail table in
 * line with the active students of the center and school cycle held by the main menu form. First
 * it inserts an ALTA detail row for each enrolled active student with no active detail row, then
 * records one envio row for those altas and stamps its id on the unassigned ALTA rows. Next it
 * walks the registered ALTA rows and, for each student no longer active, inserts a BAJA row and
 * sets that student's detail rows to status 2, followed by the same envio bookkeeping for bajas.
 * Every query goes through objFrmmain's connection and uses its cycle and center ids, so
 * objFrmmain must be assigned before the form loads. GetChildInstance returns the cached instance,
 * which the Closed handler clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.Drawing;
using pGlobal = Ixraro.clsGlobal;

namespace Ixraro.Movimientos
{
    public class frmEnvioSeguro : Form
    {
        // Variable publica que Retiene la AQUI el Form frmprincipalmenu
        public frmPrincipalmenu objFrmmain;

        // Cadena que contiene Instrucciones en SQL
        private pGlobal.SelectRM MySelect;
        /// <summary>
        /// Result holders reused by cmdimp_Click; MySelect is overwritten by most lookups and
        /// updates, so its contents reflect only the latest step.
        /// </summary>
        private pGlobal.SelectRM MyActivos;
        private pGlobal.SelectRM MyInsert;
        private pGlobal.SelectRM MyRegistrados;
        private pGlobal.SelectRM MyBajas;
        private pGlobal.UpdateRS MyUpdate;

        // Variables de instrucciones en SQL
        private string query;

        // Controles del formulario
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton cmdsal;
        private DevExpress.XtraEditors.SimpleButton cmdimp;
        private DevExpress.XtraEditors.DateEdit txtfecini;
        private DevExpress.XtraPrinting.PrintingSystem impresion;
        private DevExpress.XtraPrinting.Link link1;

        /// <summary>
        /// Shared by GetChildInstance and frmEnvioSeguro_Closed; null means no open instance.
        /// </summary>
        private static frmEnvioSeguro m_frmEnvioSeguro = null;
        public static frmEnvioSeguro GetChildInstance()
        {
            // A new form is created only when the cache is empty; otherwise the existing one is
            // focused and returned, and the caller decides whether to show it.
            if (m_frmEnvioSeguro == null) { m_frmEnvioSeguro = new frmEnvioSeguro(); }
            else { m_frmEnvioSeguro.Focus(); }
            return m_frmEnvioSeguro;
        }

        private System.ComponentModel.IContainer components = null;

        public frmEnvioSeguro()
        {
            InitializeComponent();
        }

        private void frmEnvioSeguro_Load(object sender, EventArgs e)
        {
            // Reads the work date from the main form, so objFrmmain must be set before Load; the
            // editor is disabled and only displays it.
            txtfecini.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
        }

        private void cmdimp_Click(object sender, EventArgs e)
        {            //VARIABLES
            Cursor.Current = Cursors.WaitCursor;            
            // Both file names stay empty when no file of that kind is produced, and they appear
            // that way in the final message.
            string vArchivoAlta = "";
            string vArchivoBaja = "";
            string vClave = "";
            // SI/NO flags mark whether any ALTA or BAJA row was inserted in this run; jj and jb
            // count those rows.
            string vMovimiento = "NO";
            string VMovimientoBaja = "NO";
            // Written into enviado_mail of every envio row this method inserts.
            string vCorreo = "pruebas.seguro@correo.example";
            string vIdEnvio = "0";
            string vIdEnvioBaja = "0";
            int jj = 0;
            int jb = 0;

            Cursor.Current = Cursors.WaitCursor;
            // SELECCIONAR ALUMNOS
            query = "select a.clave, concat(a.apaterno,' ', a.amaterno,' ', a.nombre) nombre, a.fecha_nacimiento, c.descripcion grupo from alumnos as a join inscripciones as b on (a.clave=b.clave and b.idciclo_escolar = " + objFrmmain.nidCiclo_esc + ") join grupos as c on a.idgrupos=c.idgrupos where a.idtbcentros=" + objFrmmain.nidtbCentros + " and a.status=1 order by c.descripcion";
            // The inner join with inscripciones keeps only status-1 students enrolled in the
            // current cycle, ordered by group description.
            MyActivos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            // Any failed query ends the method here and at the later checks, leaving rows already
            // written in place.
            if (Checar.Error_Query(MyActivos)){return;}
            // CARGAR ALUMNO POR ALUMNO PARA SER PROCESADOS
            for (int reng = 0; reng < MyActivos.Table.Rows.Count; reng++)
            {
                // Guardar las caracteristicas del alumno en la variable.
                vClave = MySqlHelper.EscapeString(MyActivos.Table.Rows[reng]["clave"].ToString());

                // VALIDAR QUE EL ALUMNO NO EXISTA EN SEGURO_ESCOLAR
                query = "select * from seguro_escolar_detalle where clave= '" + vClave + "' and status=1 and idciclo_escolar = " + objFrmmain.nidCiclo_esc + " and idtbcentros=" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)){return;}
                // No active detail row for this student, cycle and center means it must be
                // registered; a student whose rows were set to status 2 by an earlier baja gets a
                // new ALTA if active again.
                if (MySelect.Table.Rows.Count == 0)
                {
                    // INSERTAR ALUMNO EN EL DETALLE INICIAL DE SEGURO_ESCOLAR
                    query = "insert seguro_escolar_detalle set idciclo_escolar=" + objFrmmain.nidCiclo_esc + ", clave='" + vClave + "', idtbcentros=" + objFrmmain.nidtbCentros + ", movimiento='ALTA', last_update=now()";
                    MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    vMovimiento = "SI";
                    jj++;
                } //ALUMNO INSCRITO EN LOS REGISTROS
                // FIN INSERTAR ALUMNO EN EL DETALLE
            } // FIN PROCESAR CADA ALUMNO ACTIVO

            // VERIFICAR SI SE GENERO ARCHIVO
            if (vMovimiento == "SI")
            {
                // SELECCIONAR CENTRO
                query = "select concat('COLEGIO_',centro,'_', left(now(), 10),'_ALTA.csv') archivo from tbcentros where idtbcentros =" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)){return;}
                vArchivoAlta = MySelect.Table.Rows[0]["archivo"].ToString();
                // INSERTAR ENVIO
                query = "insert seguro_escolar_envios set idciclo_escolar=" + objFrmmain.nidCiclo_esc + ", fecha_envio = left(now(),10), idtbcentros=" + objFrmmain.nidtbCentros + ", nombre_archivo='" + MySqlHelper.EscapeString(vArchivoAlta) + "', movimiento='ALTA', alumnos =" + jj.ToString() + ", enviado_mail='" + vCorreo + "', last_update=now()";
                MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if(Checar.Error_Query(MyInsert)){return;}
                // SELECCIONAR ID ENVIO
                query = "select idenvio, nombre_archivo from seguro_escolar_envios where nombre_archivo='" + MySqlHelper.EscapeString(vArchivoAlta) + "' order by idenvio desc limit 1";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                vIdEnvio = MySelect.Table.Rows[0]["idenvio"].ToString();
                // ACTUALIZAR CON ID ENVIO
                query = "Update seguro_escolar_detalle set idenvio=" + vIdEnvio + " where idenvio = 0 and movimiento='ALTA' and idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
            }



            // SELECCIONAR ALUMNOS REGISTRADOS EN ORDEN DE ALTA PARA BUSCAR BAJAS
            query = "select * from seguro_escolar_detalle where idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and movimiento='ALTA' and status = 1 order by clave";
            MyRegistrados = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MyRegistrados)){return;}
            // CARGAR ALUMNO POR ALUMNO PARA BUSCAR SI ESTAN DE BAJA
            for (int bajas = 0; bajas < MyRegistrados.Table.Rows.Count; bajas++)
            {
                // Guardar las caracteristicas del alumno en la variable.
                vClave = MySqlHelper.EscapeString(MyRegistrados.Table.Rows[bajas]["clave"].ToString());
               
                // BUSCAR ALUMNOS DE BAJA
                query = "select * from alumnos where clave= '" + vClave + "' and status=1 and idtbcentros=" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                if (MySelect.Table.Rows.Count == 0)
                {
                    // BUSCAR SI NO HABIA YA ESTADO DE BAJA
                    query = "select * from seguro_escolar_detalle where clave= '" + vClave + "' and idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and movimiento='BAJA' order by clave";
                    MyBajas = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    if (Checar.Error_Query(MyBajas)) {return;}
                    if (MyBajas.Table.Rows.Count == 0)
                    {                        
                        // PROCESAR COMO BAJA
                        query = "insert seguro_escolar_detalle set idciclo_escolar=" + objFrmmain.nidCiclo_esc + ", clave='" + vClave + "', idtbcentros=" + objFrmmain.nidtbCentros + ", movimiento='BAJA', last_update=now()";
                        MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);

                        // Actualizar status por Baja
                        query = "update seguro_escolar_detalle set status = 2, last_update=now() where  clave='" + vClave + "' and idciclo_escolar=" + objFrmmain.nidCiclo_esc + " and idtbcentros=" + objFrmmain.nidtbCentros;
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        VMovimientoBaja = "SI";
                        jb++;
                    }//ALUMNO DE BAJA
                }//ALUMNO EXISTENTE
            } // FIN PROCESAR CADA ALUMNO INSCRITO EN ALTA

            // VERIFICAR SI SE GENERO ARCHIVO
            if (VMovimientoBaja == "SI")
            {
                // SELECCIONAR CENTRO
                query = "select concat('COLEGIO',centro,'_', left(now(), 10),'_BAJA.csv') archivo from tbcentros where idtbcentros =" + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)){return;}
                vArchivoBaja = MySelect.Table.Rows[0]["archivo"].ToString();
                // INSERTAR ENVIO DE BAJAS
                query = "insert seguro_escolar_envios set idciclo_escolar=" + objFrmmain.nidCiclo_esc + ", fecha_envio = left(now(),10), idtbcentros=" + objFrmmain.nidtbCentros + ", nombre_archivo='" + MySqlHelper.EscapeString(vArchivoBaja) + "', movimiento='BAJA', alumnos =" + jb.ToString() + ", enviado_mail='" + vCorreo + "', last_update=now()";
                MyInsert = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                // SELECCIONAR ID ENVIO DE BAJA
                query = "select idenvio, nombre_archivo from seguro_escolar_envios where nombre_archivo='" + MySqlHelper.EscapeString(vArchivoBaja) + "' order by idenvio desc limit 1";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if(Checar.Error_Query(MySelect)){return;}
                vIdEnvioBaja = MySelect.Table.Rows[0]["idenvio"].ToString();
                // ACTUALIZAR CON ID ENVIO
                query = "Update seguro_escolar_detalle set idenvio=" + vIdEnvioBaja + " where idenvio = 0 and movimiento='BAJA' and idtbcentros=" + objFrmmain.nidtbCentros + " and idciclo_escolar=" + objFrmmain.nidCiclo_esc;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)){return;}
            }

            // TERMINAR PROCESO DE GENERACION DE ARCHIVOS
            MessageBox.Show("Se Procesaron " + jj + " Alumnos de ALTA con el Archivo : " + vArchivoAlta + "\n" + "Se Procesaron " + jb + " Alumnos de BAJA con el Archivo : " + vArchivoBaja + " \nNo se Generó Archivo para Envio a Correo Electrónico !!!", "Envio de correo electrónico", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Cursor.Current = Cursors.Default;
            // Triggers cmdsal_Click, which closes and disposes the form.
            cmdsal.PerformClick();
        }

        private void cmdsal_Click(object sender, EventArgs e)
        {
            // Close raises Closed, which clears the cached instance before the form is disposed.
            this.Close();
            this.Dispose();
        }
        private void frmEnvioSeguro_Closed(object sender, EventArgs e)
        {
            // Lets the next GetChildInstance call build a fresh form.
            m_frmEnvioSeguro = null;
        }

        /// <summary>
        /// The components container owns impresion and link1, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador
        /// <summary>
        /// Builds a docked group box holding the disabled date editor and the Procesar and Salir
        /// buttons, and wires the Click, Load and Closed handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnvioSeguro));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtfecini = new DevExpress.XtraEditors.DateEdit();
            this.cmdsal = new DevExpress.XtraEditors.SimpleButton();
            this.cmdimp = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.impresion = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.link1 = new DevExpress.XtraPrinting.Link(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).BeginInit();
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
            this.groupControl1.Controls.Add(this.txtfecini);
            this.groupControl1.Controls.Add(this.cmdsal);
            this.groupControl1.Controls.Add(this.cmdimp);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(237, 158);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Procesar Envio Seguro Escolar";
            // 
            // txtfecini
            // 
            this.txtfecini.EditValue = null;
            this.txtfecini.Enabled = false;
            this.txtfecini.EnterMoveNextControl = true;
            this.txtfecini.Location = new System.Drawing.Point(76, 37);
            this.txtfecini.Name = "txtfecini";
            this.txtfecini.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtfecini.Properties.Appearance.Options.UseForeColor = true;
            this.txtfecini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfecini.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtfecini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtfecini.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtfecini.Size = new System.Drawing.Size(112, 20);
            this.txtfecini.TabIndex = 67;
            // 
            // cmdsal
            // 
            this.cmdsal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdsal.Appearance.Options.UseFont = true;
            this.cmdsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdsal.Image = global::Ixraro.Properties.Resources.Salir;
            this.cmdsal.Location = new System.Drawing.Point(123, 93);
            this.cmdsal.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdsal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdsal.Name = "cmdsal";
            this.cmdsal.Size = new System.Drawing.Size(88, 24);
            this.cmdsal.TabIndex = 2;
            this.cmdsal.Text = "&Salir";
            this.cmdsal.Click += new System.EventHandler(this.cmdsal_Click);
            // 
            // cmdimp
            // 
            this.cmdimp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmdimp.Appearance.Options.UseFont = true;
            this.cmdimp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdimp.Image = global::Ixraro.Properties.Resources.guardar;
            this.cmdimp.Location = new System.Drawing.Point(20, 94);
            this.cmdimp.LookAndFeel.SkinName = "The Asphalt World";
            this.cmdimp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmdimp.Name = "cmdimp";
            this.cmdimp.Size = new System.Drawing.Size(88, 24);
            this.cmdimp.TabIndex = 1;
            this.cmdimp.Text = "&Procesar";
            this.cmdimp.Click += new System.EventHandler(this.cmdimp_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 16);
            this.label4.TabIndex = 66;
            this.label4.Text = "Fecha:";
            // 
            // link1
            // 
            this.link1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("link1.ImageStream")));
            this.link1.PrintingSystem = null;
            // 
            // frmEnvioSeguro
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(237, 158);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEnvioSeguro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmEnvioSeguro";
            this.Closed += new System.EventHandler(this.frmEnvioSeguro_Closed);
            this.Load += new System.EventHandler(this.frmEnvioSeguro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfecini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresion)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
