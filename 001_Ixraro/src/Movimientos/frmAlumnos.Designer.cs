namespace Ixraro.Movimientos
{
    partial class frmAlumnos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbCentros = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_clave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_apaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_amaterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Centro";
            // 
            // cmbCentros
            // 
            this.cmbCentros.Location = new System.Drawing.Point(78, 12);
            this.cmbCentros.Name = "cmbCentros";
            this.cmbCentros.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCentros.Size = new System.Drawing.Size(220, 20);
            this.cmbCentros.TabIndex = 0;
            this.cmbCentros.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(320, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 16);
            this.label2.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(376, 12);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "ACTIVOS",
            "BAJAS",
            "SUSPENDIDOS",
            "PREINSCRITOS",
            "EGRESADOS"});
            this.cmbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatus.Size = new System.Drawing.Size(150, 20);
            this.cmbStatus.TabIndex = 1;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbCentros_SelectedIndexChanged);
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.Location = new System.Drawing.Point(12, 42);
            this.grdAlumnos.MainView = this.gvAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.Size = new System.Drawing.Size(700, 330);
            this.grdAlumnos.TabIndex = 2;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_clave,
            this.col_apaterno,
            this.col_amaterno,
            this.col_nombre,
            this.col_grupo,
            this.col_status});
            this.gvAlumnos.GridControl = this.grdAlumnos;
            this.gvAlumnos.Name = "gvAlumnos";
            // 
            // col_clave
            // 
            this.col_clave.Caption = "Clave";
            this.col_clave.FieldName = "CLAVE";
            this.col_clave.Name = "col_clave";
            this.col_clave.Visible = true;
            this.col_clave.VisibleIndex = 0;
            // 
            // col_apaterno
            // 
            this.col_apaterno.Caption = "Apellido paterno";
            this.col_apaterno.FieldName = "apaterno";
            this.col_apaterno.Name = "col_apaterno";
            this.col_apaterno.Visible = true;
            this.col_apaterno.VisibleIndex = 1;
            // 
            // col_amaterno
            // 
            this.col_amaterno.Caption = "Apellido materno";
            this.col_amaterno.FieldName = "amaterno";
            this.col_amaterno.Name = "col_amaterno";
            this.col_amaterno.Visible = true;
            this.col_amaterno.VisibleIndex = 2;
            // 
            // col_nombre
            // 
            this.col_nombre.Caption = "Nombre";
            this.col_nombre.FieldName = "nombre";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.Visible = true;
            this.col_nombre.VisibleIndex = 3;
            // 
            // col_grupo
            // 
            this.col_grupo.Caption = "Grupo";
            this.col_grupo.FieldName = "grupo";
            this.col_grupo.Name = "col_grupo";
            this.col_grupo.Visible = true;
            this.col_grupo.VisibleIndex = 4;
            // 
            // col_status
            // 
            this.col_status.Caption = "Status";
            this.col_status.FieldName = "status";
            this.col_status.Name = "col_status";
            this.col_status.Visible = true;
            this.col_status.VisibleIndex = 5;
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(412, 382);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(95, 28);
            this.btnNuevo.TabIndex = 3;
            this.btnNuevo.Text = "&Nuevo";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(513, 382);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(95, 28);
            this.btnModificar.TabIndex = 4;
            this.btnModificar.Text = "&Modificar";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(614, 382);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(95, 28);
            this.btnSalir.TabIndex = 5;
            this.btnSalir.Text = "&Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmAlumnos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(724, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbCentros);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.grdAlumnos);
            this.Controls.Add(this.btnNuevo);
            this.Controls.Add(this.btnModificar);
            this.Controls.Add(this.btnSalir);
            this.Name = "frmAlumnos";
            this.Text = "Alumnos";
            this.Load += new System.EventHandler(this.frmAlumnos_Load);
            this.Closed += new System.EventHandler(this.frmAlumnos_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCentros;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_apaterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_amaterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_grupo;
        private DevExpress.XtraGrid.Columns.GridColumn col_status;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
    }
}
