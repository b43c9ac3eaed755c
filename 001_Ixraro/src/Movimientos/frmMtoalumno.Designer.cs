using System;
using System.Windows.Forms;

namespace Ixraro.Movimientos
{
    public class frmMtoalumno : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMtoalumno));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pnlDinero = new DevExpress.XtraEditors.GroupControl();
            this.btnCancelar_Tot = new DevExpress.XtraEditors.SimpleButton();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSemultimopago = new System.Windows.Forms.Label();
            this.lblSemultimoacceso = new System.Windows.Forms.Label();
            this.lblSemanasxcubrir = new System.Windows.Forms.Label();
            this.txtClave = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gpPersonales = new DevExpress.XtraEditors.GroupControl();
            this.cmbPais = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEstado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMunicipio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbColonia = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCodigo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSexo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRfc = new DevExpress.XtraEditors.TextEdit();
            this.txtCalle = new DevExpress.XtraEditors.TextEdit();
            this.txtCurp = new DevExpress.XtraEditors.TextEdit();
            this.dateFechanac = new DevExpress.XtraEditors.DateEdit();
            this.txtApepat = new DevExpress.XtraEditors.TextEdit();
            this.txtApemat = new DevExpress.XtraEditors.TextEdit();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblEdad = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gpTutor = new DevExpress.XtraEditors.GroupControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtMailpad = new DevExpress.XtraEditors.TextEdit();
            this.txtTeltrapad = new DevExpress.XtraEditors.TextEdit();
            this.txtTelcelpad = new DevExpress.XtraEditors.TextEdit();
            this.txtPatpad = new DevExpress.XtraEditors.TextEdit();
            this.txtMatpad = new DevExpress.XtraEditors.TextEdit();
            this.txtTelpad = new DevExpress.XtraEditors.TextEdit();
            this.txtNompad = new DevExpress.XtraEditors.TextEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbEdocivil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMailmad = new DevExpress.XtraEditors.TextEdit();
            this.txtTeltramad = new DevExpress.XtraEditors.TextEdit();
            this.txtTelcelmad = new DevExpress.XtraEditors.TextEdit();
            this.txtPatmad = new DevExpress.XtraEditors.TextEdit();
            this.txtMatmad = new DevExpress.XtraEditors.TextEdit();
            this.txtTelmad = new DevExpress.XtraEditors.TextEdit();
            this.txtNommad = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.gpEscolar = new DevExpress.XtraEditors.GroupControl();
            this.txtClavesep = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.lblrecomendadode = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.btnidentificacion = new DevExpress.XtraEditors.SimpleButton();
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbHorario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCurso = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbFormapago = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblGrupo = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label25 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDinero)).BeginInit();
            this.pnlDinero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPersonales)).BeginInit();
            this.gpPersonales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColonia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSexo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRfc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechanac.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechanac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApepat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApemat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTutor)).BeginInit();
            this.gpTutor.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeltrapad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelcelpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelpad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNompad.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEdocivil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailmad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeltramad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelcelmad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatmad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatmad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelmad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNommad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpEscolar)).BeginInit();
            this.gpEscolar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClavesep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblrecomendadode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormapago.Properties)).BeginInit();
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
            this.groupControl1.Controls.Add(this.pnlDinero);
            this.groupControl1.Controls.Add(this.txtClave);
            this.groupControl1.Controls.Add(this.label18);
            this.groupControl1.Controls.Add(this.lblFecha);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.gpPersonales);
            this.groupControl1.Controls.Add(this.gpTutor);
            this.groupControl1.Controls.Add(this.gpEscolar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.groupControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 508);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Alta Alumnos";
            // 
            // pnlDinero
            // 
            this.pnlDinero.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlDinero.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F);
            this.pnlDinero.Appearance.Options.UseBackColor = true;
            this.pnlDinero.Appearance.Options.UseFont = true;
            this.pnlDinero.AppearanceCaption.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold);
            this.pnlDinero.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.pnlDinero.AppearanceCaption.Options.UseFont = true;
            this.pnlDinero.AppearanceCaption.Options.UseForeColor = true;
            this.pnlDinero.Controls.Add(this.btnCancelar_Tot);
            this.pnlDinero.Controls.Add(this.btnPagar);
            this.pnlDinero.Controls.Add(this.txtpassword);
            this.pnlDinero.Controls.Add(this.label2);
            this.pnlDinero.Controls.Add(this.lblSemultimopago);
            this.pnlDinero.Controls.Add(this.lblSemultimoacceso);
            this.pnlDinero.Controls.Add(this.lblSemanasxcubrir);
            this.pnlDinero.Location = new System.Drawing.Point(651, 20);
            this.pnlDinero.LookAndFeel.SkinName = "The Asphalt World";
            this.pnlDinero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlDinero.Name = "pnlDinero";
            this.pnlDinero.Size = new System.Drawing.Size(243, 153);
            this.pnlDinero.TabIndex = 94;
            this.pnlDinero.Text = "Autorización ";
            this.pnlDinero.Visible = false;
            // 
            // btnCancelar_Tot
            // 
            this.btnCancelar_Tot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar_Tot.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar_Tot.Image")));
            this.btnCancelar_Tot.Location = new System.Drawing.Point(134, 108);
            this.btnCancelar_Tot.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancelar_Tot.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar_Tot.Name = "btnCancelar_Tot";
            this.btnCancelar_Tot.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar_Tot.TabIndex = 6;
            this.btnCancelar_Tot.Text = "Regresar";
            this.btnCancelar_Tot.Click += new System.EventHandler(this.btnCancelar_Tot_Click);
            // 
            // btnPagar
            // 
            this.btnPagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPagar.Image = ((System.Drawing.Image)(resources.GetObject("btnPagar.Image")));
            this.btnPagar.Location = new System.Drawing.Point(38, 108);
            this.btnPagar.LookAndFeel.SkinName = "The Asphalt World";
            this.btnPagar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(80, 24);
            this.btnPagar.TabIndex = 5;
            this.btnPagar.Text = "Procesar";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // txtpassword
            // 
            this.txtpassword.BackColor = System.Drawing.Color.White;
            this.txtpassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtpassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpassword.Location = new System.Drawing.Point(110, 56);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(104, 21);
            this.txtpassword.TabIndex = 2;
            this.txtpassword.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(19, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.TabIndex = 91;
            this.label2.Text = "Contraseña :";
            // 
            // lblSemultimopago
            // 
            this.lblSemultimopago.AutoSize = true;
            this.lblSemultimopago.BackColor = System.Drawing.Color.Transparent;
            this.lblSemultimopago.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSemultimopago.ForeColor = System.Drawing.Color.Black;
            this.lblSemultimopago.Location = new System.Drawing.Point(196, 245);
            this.lblSemultimopago.Name = "lblSemultimopago";
            this.lblSemultimopago.Size = new System.Drawing.Size(0, 13);
            this.lblSemultimopago.TabIndex = 85;
            // 
            // lblSemultimoacceso
            // 
            this.lblSemultimoacceso.AutoSize = true;
            this.lblSemultimoacceso.BackColor = System.Drawing.Color.Transparent;
            this.lblSemultimoacceso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSemultimoacceso.ForeColor = System.Drawing.Color.Black;
            this.lblSemultimoacceso.Location = new System.Drawing.Point(199, 269);
            this.lblSemultimoacceso.Name = "lblSemultimoacceso";
            this.lblSemultimoacceso.Size = new System.Drawing.Size(0, 13);
            this.lblSemultimoacceso.TabIndex = 85;
            // 
            // lblSemanasxcubrir
            // 
            this.lblSemanasxcubrir.AutoSize = true;
            this.lblSemanasxcubrir.BackColor = System.Drawing.Color.Transparent;
            this.lblSemanasxcubrir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSemanasxcubrir.ForeColor = System.Drawing.Color.Black;
            this.lblSemanasxcubrir.Location = new System.Drawing.Point(196, 259);
            this.lblSemanasxcubrir.Name = "lblSemanasxcubrir";
            this.lblSemanasxcubrir.Size = new System.Drawing.Size(0, 13);
            this.lblSemanasxcubrir.TabIndex = 85;
            // 
            // txtClave
            // 
            this.txtClave.EditValue = "";
            this.txtClave.EnterMoveNextControl = true;
            this.txtClave.Location = new System.Drawing.Point(114, 21);
            this.txtClave.Name = "txtClave";
            this.txtClave.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtClave.Properties.Appearance.Options.UseBackColor = true;
            this.txtClave.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Blue;
            this.txtClave.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtClave.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtClave.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtClave.Size = new System.Drawing.Size(73, 20);
            this.txtClave.TabIndex = 0;
            this.txtClave.Leave += new System.EventHandler(this.txtClave_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(443, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "Fecha de Alta";
            // 
            // lblFecha
            // 
            this.lblFecha.BackColor = System.Drawing.Color.Transparent;
            this.lblFecha.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFecha.Location = new System.Drawing.Point(532, 20);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(88, 17);
            this.lblFecha.TabIndex = 11;
            this.lblFecha.Text = "Fecha de Alta";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.IndianRed;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Clave del Alumno";
            // 
            // gpPersonales
            // 
            this.gpPersonales.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpPersonales.Appearance.Options.UseBackColor = true;
            this.gpPersonales.AppearanceCaption.BackColor = System.Drawing.Color.SkyBlue;
            this.gpPersonales.AppearanceCaption.BackColor2 = System.Drawing.Color.Navy;
            this.gpPersonales.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gpPersonales.AppearanceCaption.Options.UseBackColor = true;
            this.gpPersonales.AppearanceCaption.Options.UseForeColor = true;
            this.gpPersonales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gpPersonales.Controls.Add(this.cmbPais);
            this.gpPersonales.Controls.Add(this.cmbEstado);
            this.gpPersonales.Controls.Add(this.cmbMunicipio);
            this.gpPersonales.Controls.Add(this.cmbColonia);
            this.gpPersonales.Controls.Add(this.cmbCodigo);
            this.gpPersonales.Controls.Add(this.cmbSexo);
            this.gpPersonales.Controls.Add(this.txtRfc);
            this.gpPersonales.Controls.Add(this.txtCalle);
            this.gpPersonales.Controls.Add(this.txtCurp);
            this.gpPersonales.Controls.Add(this.dateFechanac);
            this.gpPersonales.Controls.Add(this.txtApepat);
            this.gpPersonales.Controls.Add(this.txtApemat);
            this.gpPersonales.Controls.Add(this.txtNombre);
            this.gpPersonales.Controls.Add(this.lblEdad);
            this.gpPersonales.Controls.Add(this.label3);
            this.gpPersonales.Controls.Add(this.label4);
            this.gpPersonales.Controls.Add(this.label5);
            this.gpPersonales.Controls.Add(this.label6);
            this.gpPersonales.Controls.Add(this.label7);
            this.gpPersonales.Controls.Add(this.label8);
            this.gpPersonales.Controls.Add(this.label9);
            this.gpPersonales.Controls.Add(this.label12);
            this.gpPersonales.Controls.Add(this.label13);
            this.gpPersonales.Controls.Add(this.label14);
            this.gpPersonales.Controls.Add(this.label15);
            this.gpPersonales.Controls.Add(this.label16);
            this.gpPersonales.Controls.Add(this.label17);
            this.gpPersonales.Controls.Add(this.label20);
            this.gpPersonales.Location = new System.Drawing.Point(4, 42);
            this.gpPersonales.LookAndFeel.SkinName = "Liquid Sky";
            this.gpPersonales.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.gpPersonales.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpPersonales.Name = "gpPersonales";
            this.gpPersonales.Size = new System.Drawing.Size(757, 148);
            this.gpPersonales.TabIndex = 1;
            this.gpPersonales.Text = "Datos Personales";
            // 
            // cmbPais
            // 
            this.cmbPais.EditValue = "";
            this.cmbPais.EnterMoveNextControl = true;
            this.cmbPais.Location = new System.Drawing.Point(16, 117);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPais.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbPais.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbPais.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPais.Size = new System.Drawing.Size(91, 20);
            this.cmbPais.TabIndex = 8;
            this.cmbPais.SelectedIndexChanged += new System.EventHandler(this.cmbPais_SelectedIndexChanged);
            // 
            // cmbEstado
            // 
            this.cmbEstado.EditValue = "";
            this.cmbEstado.EnterMoveNextControl = true;
            this.cmbEstado.Location = new System.Drawing.Point(120, 117);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEstado.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbEstado.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbEstado.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbEstado.Size = new System.Drawing.Size(140, 20);
            this.cmbEstado.TabIndex = 9;
            this.cmbEstado.SelectedIndexChanged += new System.EventHandler(this.cmbEstado_SelectedIndexChanged);
            // 
            // cmbMunicipio
            // 
            this.cmbMunicipio.EditValue = "";
            this.cmbMunicipio.EnterMoveNextControl = true;
            this.cmbMunicipio.Location = new System.Drawing.Point(268, 117);
            this.cmbMunicipio.Name = "cmbMunicipio";
            this.cmbMunicipio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMunicipio.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbMunicipio.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbMunicipio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMunicipio.Size = new System.Drawing.Size(174, 20);
            this.cmbMunicipio.TabIndex = 10;
            this.cmbMunicipio.SelectedIndexChanged += new System.EventHandler(this.cmbMunicipio_SelectedIndexChanged);
            // 
            // cmbColonia
            // 
            this.cmbColonia.EditValue = "";
            this.cmbColonia.EnterMoveNextControl = true;
            this.cmbColonia.Location = new System.Drawing.Point(451, 117);
            this.cmbColonia.Name = "cmbColonia";
            this.cmbColonia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbColonia.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbColonia.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbColonia.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbColonia.Size = new System.Drawing.Size(200, 20);
            this.cmbColonia.TabIndex = 11;
            this.cmbColonia.SelectedIndexChanged += new System.EventHandler(this.cmbColonia_SelectedIndexChanged);
            this.cmbColonia.Leave += new System.EventHandler(this.cmbColonia_Leave);
            // 
            // cmbCodigo
            // 
            this.cmbCodigo.EditValue = "";
            this.cmbCodigo.EnterMoveNextControl = true;
            this.cmbCodigo.Location = new System.Drawing.Point(665, 118);
            this.cmbCodigo.Name = "cmbCodigo";
            this.cmbCodigo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodigo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCodigo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCodigo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCodigo.Size = new System.Drawing.Size(64, 20);
            this.cmbCodigo.TabIndex = 12;
            // 
            // cmbSexo
            // 
            this.cmbSexo.EditValue = "";
            this.cmbSexo.EnterMoveNextControl = true;
            this.cmbSexo.Location = new System.Drawing.Point(295, 76);
            this.cmbSexo.Name = "cmbSexo";
            this.cmbSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSexo.Properties.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMENINO"});
            this.cmbSexo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbSexo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbSexo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSexo.Size = new System.Drawing.Size(104, 20);
            this.cmbSexo.TabIndex = 6;
            // 
            // txtRfc
            // 
            this.txtRfc.EditValue = "";
            this.txtRfc.EnterMoveNextControl = true;
            this.txtRfc.Location = new System.Drawing.Point(16, 76);
            this.txtRfc.Name = "txtRfc";
            this.txtRfc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRfc.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtRfc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtRfc.Size = new System.Drawing.Size(112, 20);
            this.txtRfc.TabIndex = 4;
            // 
            // txtCalle
            // 
            this.txtCalle.EditValue = "";
            this.txtCalle.EnterMoveNextControl = true;
            this.txtCalle.Location = new System.Drawing.Point(408, 76);
            this.txtCalle.Name = "txtCalle";
            this.txtCalle.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCalle.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtCalle.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCalle.Size = new System.Drawing.Size(326, 20);
            this.txtCalle.TabIndex = 7;
            // 
            // txtCurp
            // 
            this.txtCurp.EditValue = "";
            this.txtCurp.EnterMoveNextControl = true;
            this.txtCurp.Location = new System.Drawing.Point(147, 76);
            this.txtCurp.Name = "txtCurp";
            this.txtCurp.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurp.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtCurp.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtCurp.Size = new System.Drawing.Size(128, 20);
            this.txtCurp.TabIndex = 5;
            // 
            // dateFechanac
            // 
            this.dateFechanac.EditValue = null;
            this.dateFechanac.EnterMoveNextControl = true;
            this.dateFechanac.Location = new System.Drawing.Point(590, 37);
            this.dateFechanac.Name = "dateFechanac";
            this.dateFechanac.Properties.Appearance.ForeColor = System.Drawing.SystemColors.Desktop;
            this.dateFechanac.Properties.Appearance.Options.UseForeColor = true;
            this.dateFechanac.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFechanac.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFechanac.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.dateFechanac.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateFechanac.Size = new System.Drawing.Size(96, 20);
            this.dateFechanac.TabIndex = 3;
            this.dateFechanac.Leave += new System.EventHandler(this.dateFechanac_Leave);
            // 
            // txtApepat
            // 
            this.txtApepat.EditValue = "";
            this.txtApepat.EnterMoveNextControl = true;
            this.txtApepat.Location = new System.Drawing.Point(16, 37);
            this.txtApepat.Name = "txtApepat";
            this.txtApepat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApepat.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtApepat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtApepat.Size = new System.Drawing.Size(136, 20);
            this.txtApepat.TabIndex = 0;
            // 
            // txtApemat
            // 
            this.txtApemat.EditValue = "";
            this.txtApemat.EnterMoveNextControl = true;
            this.txtApemat.Location = new System.Drawing.Point(165, 37);
            this.txtApemat.Name = "txtApemat";
            this.txtApemat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApemat.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtApemat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtApemat.Size = new System.Drawing.Size(136, 20);
            this.txtApemat.TabIndex = 1;
            // 
            // txtNombre
            // 
            this.txtNombre.EditValue = "";
            this.txtNombre.EnterMoveNextControl = true;
            this.txtNombre.Location = new System.Drawing.Point(318, 37);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombre.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtNombre.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtNombre.Size = new System.Drawing.Size(234, 20);
            this.txtNombre.TabIndex = 2;
            // 
            // lblEdad
            // 
            this.lblEdad.BackColor = System.Drawing.Color.Transparent;
            this.lblEdad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEdad.Location = new System.Drawing.Point(704, 40);
            this.lblEdad.Name = "lblEdad";
            this.lblEdad.Size = new System.Drawing.Size(32, 17);
            this.lblEdad.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.IndianRed;
            this.label3.Location = new System.Drawing.Point(18, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Apellido Paterno";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(166, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Apellido Materno";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.IndianRed;
            this.label5.Location = new System.Drawing.Point(318, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Nombre";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.IndianRed;
            this.label6.Location = new System.Drawing.Point(590, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Fec. Nacimiento";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(699, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Años";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(19, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "R. F. C.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.IndianRed;
            this.label9.Location = new System.Drawing.Point(299, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Sexo";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(405, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Calle, Numero";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(19, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Pais";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(120, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Estado";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(268, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "Municipio";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(450, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "Colonia";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(656, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 13);
            this.label17.TabIndex = 11;
            this.label17.Text = "Codigo Postal";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(153, 61);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "Curp";
            // 
            // gpTutor
            // 
            this.gpTutor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpTutor.Appearance.Options.UseBackColor = true;
            this.gpTutor.AppearanceCaption.BackColor = System.Drawing.Color.SkyBlue;
            this.gpTutor.AppearanceCaption.BackColor2 = System.Drawing.Color.Navy;
            this.gpTutor.AppearanceCaption.Options.UseBackColor = true;
            this.gpTutor.AppearanceCaption.Options.UseTextOptions = true;
            this.gpTutor.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gpTutor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gpTutor.Controls.Add(this.groupBox2);
            this.gpTutor.Controls.Add(this.groupBox1);
            this.gpTutor.Location = new System.Drawing.Point(4, 192);
            this.gpTutor.LookAndFeel.SkinName = "Liquid Sky";
            this.gpTutor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.gpTutor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpTutor.Name = "gpTutor";
            this.gpTutor.Size = new System.Drawing.Size(757, 223);
            this.gpTutor.TabIndex = 3;
            this.gpTutor.Text = "Datos de Tutor";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.groupBox2.Controls.Add(this.txtMailpad);
            this.groupBox2.Controls.Add(this.txtTeltrapad);
            this.groupBox2.Controls.Add(this.txtTelcelpad);
            this.groupBox2.Controls.Add(this.txtPatpad);
            this.groupBox2.Controls.Add(this.txtMatpad);
            this.groupBox2.Controls.Add(this.txtTelpad);
            this.groupBox2.Controls.Add(this.txtNompad);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(3, 121);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(750, 101);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos del Padre";
            // 
            // txtMailpad
            // 
            this.txtMailpad.EditValue = "";
            this.txtMailpad.EnterMoveNextControl = true;
            this.txtMailpad.Location = new System.Drawing.Point(555, 75);
            this.txtMailpad.Name = "txtMailpad";
            this.txtMailpad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtMailpad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtMailpad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtMailpad.Size = new System.Drawing.Size(181, 20);
            this.txtMailpad.TabIndex = 6;
            // 
            // txtTeltrapad
            // 
            this.txtTeltrapad.EditValue = "";
            this.txtTeltrapad.EnterMoveNextControl = true;
            this.txtTeltrapad.Location = new System.Drawing.Point(169, 76);
            this.txtTeltrapad.Name = "txtTeltrapad";
            this.txtTeltrapad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTeltrapad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtTeltrapad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTeltrapad.Size = new System.Drawing.Size(145, 20);
            this.txtTeltrapad.TabIndex = 4;
            // 
            // txtTelcelpad
            // 
            this.txtTelcelpad.EditValue = "";
            this.txtTelcelpad.EnterMoveNextControl = true;
            this.txtTelcelpad.Location = new System.Drawing.Point(6, 76);
            this.txtTelcelpad.Name = "txtTelcelpad";
            this.txtTelcelpad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelcelpad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtTelcelpad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTelcelpad.Size = new System.Drawing.Size(147, 20);
            this.txtTelcelpad.TabIndex = 3;
            // 
            // txtPatpad
            // 
            this.txtPatpad.EditValue = "";
            this.txtPatpad.EnterMoveNextControl = true;
            this.txtPatpad.Location = new System.Drawing.Point(6, 35);
            this.txtPatpad.Name = "txtPatpad";
            this.txtPatpad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatpad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtPatpad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPatpad.Size = new System.Drawing.Size(144, 20);
            this.txtPatpad.TabIndex = 0;
            // 
            // txtMatpad
            // 
            this.txtMatpad.EditValue = "";
            this.txtMatpad.EnterMoveNextControl = true;
            this.txtMatpad.Location = new System.Drawing.Point(168, 33);
            this.txtMatpad.Name = "txtMatpad";
            this.txtMatpad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMatpad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtMatpad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtMatpad.Size = new System.Drawing.Size(145, 20);
            this.txtMatpad.TabIndex = 1;
            // 
            // txtTelpad
            // 
            this.txtTelpad.EditValue = "";
            this.txtTelpad.EnterMoveNextControl = true;
            this.txtTelpad.Location = new System.Drawing.Point(329, 76);
            this.txtTelpad.Name = "txtTelpad";
            this.txtTelpad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelpad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtTelpad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTelpad.Size = new System.Drawing.Size(147, 20);
            this.txtTelpad.TabIndex = 5;
            // 
            // txtNompad
            // 
            this.txtNompad.EditValue = "";
            this.txtNompad.EnterMoveNextControl = true;
            this.txtNompad.Location = new System.Drawing.Point(335, 35);
            this.txtNompad.Name = "txtNompad";
            this.txtNompad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNompad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtNompad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtNompad.Size = new System.Drawing.Size(219, 20);
            this.txtNompad.TabIndex = 2;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(552, 57);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(42, 13);
            this.label32.TabIndex = 11;
            this.label32.Text = "E-mail";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(170, 60);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(103, 13);
            this.label33.TabIndex = 11;
            this.label33.Text = "Telefono Trabajo";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(9, 60);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(98, 13);
            this.label34.TabIndex = 11;
            this.label34.Text = "Telefono Celular";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(332, 58);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(103, 13);
            this.label35.TabIndex = 11;
            this.label35.Text = "Telefono de Casa";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(336, 17);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 13);
            this.label36.TabIndex = 11;
            this.label36.Text = "Nombre";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(169, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(103, 13);
            this.label37.TabIndex = 11;
            this.label37.Text = "Apellido Materno";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(8, 17);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 13);
            this.label38.TabIndex = 11;
            this.label38.Text = "Apellido Paterno";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Lavender;
            this.groupBox1.Controls.Add(this.cmbEdocivil);
            this.groupBox1.Controls.Add(this.txtMailmad);
            this.groupBox1.Controls.Add(this.txtTeltramad);
            this.groupBox1.Controls.Add(this.txtTelcelmad);
            this.groupBox1.Controls.Add(this.txtPatmad);
            this.groupBox1.Controls.Add(this.txtMatmad);
            this.groupBox1.Controls.Add(this.txtTelmad);
            this.groupBox1.Controls.Add(this.txtNommad);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(750, 100);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de la Madre";
            // 
            // cmbEdocivil
            // 
            this.cmbEdocivil.EditValue = "";
            this.cmbEdocivil.EnterMoveNextControl = true;
            this.cmbEdocivil.Location = new System.Drawing.Point(584, 36);
            this.cmbEdocivil.Name = "cmbEdocivil";
            this.cmbEdocivil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEdocivil.Properties.Items.AddRange(new object[] {
            "SOLTERO(A)",
            "CASADO(A)",
            "DIVORCIADO(A)",
            "VIUDO(A)",
            "UNION LIBRE"});
            this.cmbEdocivil.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbEdocivil.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbEdocivil.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbEdocivil.Size = new System.Drawing.Size(147, 20);
            this.cmbEdocivil.TabIndex = 3;
            // 
            // txtMailmad
            // 
            this.txtMailmad.EditValue = "";
            this.txtMailmad.EnterMoveNextControl = true;
            this.txtMailmad.Location = new System.Drawing.Point(555, 75);
            this.txtMailmad.Name = "txtMailmad";
            this.txtMailmad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtMailmad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtMailmad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtMailmad.Size = new System.Drawing.Size(184, 20);
            this.txtMailmad.TabIndex = 7;
            // 
            // txtTeltramad
            // 
            this.txtTeltramad.EditValue = "";
            this.txtTeltramad.EnterMoveNextControl = true;
            this.txtTeltramad.Location = new System.Drawing.Point(168, 75);
            this.txtTeltramad.Name = "txtTeltramad";
            this.txtTeltramad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTeltramad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtTeltramad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTeltramad.Size = new System.Drawing.Size(145, 20);
            this.txtTeltramad.TabIndex = 5;
            // 
            // txtTelcelmad
            // 
            this.txtTelcelmad.EditValue = "";
            this.txtTelcelmad.EnterMoveNextControl = true;
            this.txtTelcelmad.Location = new System.Drawing.Point(6, 74);
            this.txtTelcelmad.Name = "txtTelcelmad";
            this.txtTelcelmad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelcelmad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtTelcelmad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTelcelmad.Size = new System.Drawing.Size(143, 20);
            this.txtTelcelmad.TabIndex = 4;
            // 
            // txtPatmad
            // 
            this.txtPatmad.EditValue = "";
            this.txtPatmad.EnterMoveNextControl = true;
            this.txtPatmad.Location = new System.Drawing.Point(6, 35);
            this.txtPatmad.Name = "txtPatmad";
            this.txtPatmad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPatmad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtPatmad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtPatmad.Size = new System.Drawing.Size(143, 20);
            this.txtPatmad.TabIndex = 0;
            // 
            // txtMatmad
            // 
            this.txtMatmad.EditValue = "";
            this.txtMatmad.EnterMoveNextControl = true;
            this.txtMatmad.Location = new System.Drawing.Point(168, 35);
            this.txtMatmad.Name = "txtMatmad";
            this.txtMatmad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMatmad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtMatmad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtMatmad.Size = new System.Drawing.Size(145, 20);
            this.txtMatmad.TabIndex = 1;
            // 
            // txtTelmad
            // 
            this.txtTelmad.EditValue = "";
            this.txtTelmad.EnterMoveNextControl = true;
            this.txtTelmad.Location = new System.Drawing.Point(335, 74);
            this.txtTelmad.Name = "txtTelmad";
            this.txtTelmad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelmad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtTelmad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtTelmad.Size = new System.Drawing.Size(147, 20);
            this.txtTelmad.TabIndex = 6;
            // 
            // txtNommad
            // 
            this.txtNommad.EditValue = "";
            this.txtNommad.EnterMoveNextControl = true;
            this.txtNommad.Location = new System.Drawing.Point(335, 35);
            this.txtNommad.Name = "txtNommad";
            this.txtNommad.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNommad.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtNommad.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtNommad.Size = new System.Drawing.Size(219, 20);
            this.txtNommad.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(587, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Estado Civil";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(555, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(42, 13);
            this.label30.TabIndex = 11;
            this.label30.Text = "E-mail";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(169, 58);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(103, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Telefono Trabajo";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(7, 58);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Telefono Celular";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(336, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(103, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Telefono de Casa";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(335, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Nombre";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(169, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Apellido Materno";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(8, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 13);
            this.label21.TabIndex = 11;
            this.label21.Text = "Apellido Paterno";
            // 
            // gpEscolar
            // 
            this.gpEscolar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gpEscolar.Appearance.Options.UseBackColor = true;
            this.gpEscolar.AppearanceCaption.BackColor = System.Drawing.Color.SkyBlue;
            this.gpEscolar.AppearanceCaption.BackColor2 = System.Drawing.Color.Navy;
            this.gpEscolar.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gpEscolar.AppearanceCaption.Options.UseBackColor = true;
            this.gpEscolar.AppearanceCaption.Options.UseForeColor = true;
            this.gpEscolar.AppearanceCaption.Options.UseTextOptions = true;
            this.gpEscolar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gpEscolar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.gpEscolar.Controls.Add(this.txtClavesep);
            this.gpEscolar.Controls.Add(this.label27);
            this.gpEscolar.Controls.Add(this.lblrecomendadode);
            this.gpEscolar.Controls.Add(this.label24);
            this.gpEscolar.Controls.Add(this.btnidentificacion);
            this.gpEscolar.Controls.Add(this.btnCancelar);
            this.gpEscolar.Controls.Add(this.cmbGrupo);
            this.gpEscolar.Controls.Add(this.cmbHorario);
            this.gpEscolar.Controls.Add(this.cmbCurso);
            this.gpEscolar.Controls.Add(this.btnGuardar);
            this.gpEscolar.Controls.Add(this.cmbFormapago);
            this.gpEscolar.Controls.Add(this.label26);
            this.gpEscolar.Controls.Add(this.label28);
            this.gpEscolar.Controls.Add(this.lblGrupo);
            this.gpEscolar.Controls.Add(this.simpleButton1);
            this.gpEscolar.Controls.Add(this.label25);
            this.gpEscolar.Location = new System.Drawing.Point(4, 418);
            this.gpEscolar.LookAndFeel.SkinName = "Liquid Sky";
            this.gpEscolar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.gpEscolar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpEscolar.Name = "gpEscolar";
            this.gpEscolar.Size = new System.Drawing.Size(757, 90);
            this.gpEscolar.TabIndex = 4;
            this.gpEscolar.Text = "Datos Administrativos";
            // 
            // txtClavesep
            // 
            this.txtClavesep.EditValue = "";
            this.txtClavesep.Enabled = false;
            this.txtClavesep.EnterMoveNextControl = true;
            this.txtClavesep.Location = new System.Drawing.Point(658, 30);
            this.txtClavesep.Name = "txtClavesep";
            this.txtClavesep.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtClavesep.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtClavesep.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtClavesep.Size = new System.Drawing.Size(89, 20);
            this.txtClavesep.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(593, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = "Clave SEP";
            // 
            // lblrecomendadode
            // 
            this.lblrecomendadode.EditValue = "";
            this.lblrecomendadode.EnterMoveNextControl = true;
            this.lblrecomendadode.Location = new System.Drawing.Point(115, 61);
            this.lblrecomendadode.Name = "lblrecomendadode";
            this.lblrecomendadode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.lblrecomendadode.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.lblrecomendadode.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblrecomendadode.Size = new System.Drawing.Size(261, 20);
            this.lblrecomendadode.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(6, 64);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "Recomendado De";
            // 
            // btnidentificacion
            // 
            this.btnidentificacion.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnidentificacion.Image = ((System.Drawing.Image)(resources.GetObject("btnidentificacion.Image")));
            this.btnidentificacion.ImageList = this.imagenes;
            this.btnidentificacion.Location = new System.Drawing.Point(384, 60);
            this.btnidentificacion.LookAndFeel.SkinName = "Coffee";
            this.btnidentificacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnidentificacion.Name = "btnidentificacion";
            this.btnidentificacion.Size = new System.Drawing.Size(94, 24);
            this.btnidentificacion.TabIndex = 6;
            this.btnidentificacion.Text = "Identificación";
            this.btnidentificacion.Click += new System.EventHandler(this.btnidentificacion_Click);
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
            // btnCancelar
            // 
            this.btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelar.ImageIndex = 1;
            this.btnCancelar.ImageList = this.imagenes;
            this.btnCancelar.Location = new System.Drawing.Point(576, 60);
            this.btnCancelar.LookAndFeel.SkinName = "Coffee";
            this.btnCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(83, 24);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.EditValue = "";
            this.cmbGrupo.EnterMoveNextControl = true;
            this.cmbGrupo.Location = new System.Drawing.Point(195, 29);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrupo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbGrupo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbGrupo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbGrupo.Size = new System.Drawing.Size(161, 20);
            this.cmbGrupo.TabIndex = 1;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // cmbHorario
            // 
            this.cmbHorario.EditValue = "";
            this.cmbHorario.Enabled = false;
            this.cmbHorario.EnterMoveNextControl = true;
            this.cmbHorario.Location = new System.Drawing.Point(12, 45);
            this.cmbHorario.Name = "cmbHorario";
            this.cmbHorario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHorario.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbHorario.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbHorario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbHorario.Size = new System.Drawing.Size(18, 20);
            this.cmbHorario.TabIndex = 2;
            this.cmbHorario.Visible = false;
            // 
            // cmbCurso
            // 
            this.cmbCurso.EditValue = "";
            this.cmbCurso.EnterMoveNextControl = true;
            this.cmbCurso.Location = new System.Drawing.Point(44, 29);
            this.cmbCurso.Name = "cmbCurso";
            this.cmbCurso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCurso.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbCurso.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbCurso.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbCurso.Size = new System.Drawing.Size(108, 20);
            this.cmbCurso.TabIndex = 0;
            this.cmbCurso.SelectedIndexChanged += new System.EventHandler(this.cmbCurso_SelectedIndexChanged_1);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.ImageIndex = 2;
            this.btnGuardar.ImageList = this.imagenes;
            this.btnGuardar.Location = new System.Drawing.Point(482, 60);
            this.btnGuardar.LookAndFeel.SkinName = "Coffee";
            this.btnGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 24);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // cmbFormapago
            // 
            this.cmbFormapago.EditValue = "";
            this.cmbFormapago.EnterMoveNextControl = true;
            this.cmbFormapago.Location = new System.Drawing.Point(438, 30);
            this.cmbFormapago.Name = "cmbFormapago";
            this.cmbFormapago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.cmbFormapago.Properties.Appearance.Options.UseFont = true;
            this.cmbFormapago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormapago.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.cmbFormapago.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFormapago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFormapago.Size = new System.Drawing.Size(153, 18);
            this.cmbFormapago.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.IndianRed;
            this.label26.Location = new System.Drawing.Point(153, 32);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 13);
            this.label26.TabIndex = 18;
            this.label26.Text = "Grupo";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.ForeColor = System.Drawing.Color.IndianRed;
            this.label28.Location = new System.Drawing.Point(7, 32);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(34, 13);
            this.label28.TabIndex = 17;
            this.label28.Text = "Nivel";
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.BackColor = System.Drawing.Color.Transparent;
            this.lblGrupo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGrupo.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblGrupo.Location = new System.Drawing.Point(295, 33);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(0, 13);
            this.lblGrupo.TabIndex = 11;
            this.lblGrupo.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.simpleButton1.ImageIndex = 3;
            this.simpleButton1.ImageList = this.imagenes;
            this.simpleButton1.Location = new System.Drawing.Point(663, 60);
            this.simpleButton1.LookAndFeel.SkinName = "Coffee";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(84, 24);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "Salir";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.Color.IndianRed;
            this.label25.Location = new System.Drawing.Point(355, 33);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(85, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "Plan de Pagos";
            // 
            // frmMtoalumno
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(764, 508);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMtoalumno";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAltaalumno";
            this.Closed += new System.EventHandler(this.frmMtoalumno_Closed);
            this.Load += new System.EventHandler(this.frmAltaalumno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDinero)).EndInit();
            this.pnlDinero.ResumeLayout(false);
            this.pnlDinero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPersonales)).EndInit();
            this.gpPersonales.ResumeLayout(false);
            this.gpPersonales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColonia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSexo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRfc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechanac.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFechanac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApepat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApemat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTutor)).EndInit();
            this.gpTutor.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeltrapad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelcelpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelpad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNompad.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEdocivil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailmad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeltramad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelcelmad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatmad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMatmad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelmad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNommad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpEscolar)).EndInit();
            this.gpEscolar.ResumeLayout(false);
            this.gpEscolar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClavesep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblrecomendadode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHorario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormapago.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void deshabilita()
        {
            txtApepat.Text = "";
            txtApemat.Text = "";
            txtNombre.Text = "";
            txtCurp.Text = "";
            cmbSexo.SelectedIndex = -1;
            cmbSexo.Text = "[Selecciona Sexo]";
            dateFechanac.Text = System.DateTime.Now.ToShortDateString();
            lblEdad.Text = "";
            txtRfc.Text = "";
            cmbEdocivil.SelectedIndex = -1;
            cmbEdocivil.Text = "[Selecciona Estado Civil]";
            txtCalle.Text = "";
            cmbPais.SelectedIndex = -1;
            cmbEstado.SelectedIndex = -1;
            cmbMunicipio.SelectedIndex = -1;
            cmbColonia.SelectedIndex = -1;
            cmbColonia.Text = "[Seleccione Colonia]";
            cmbCodigo.SelectedIndex = -1;
            cmbCodigo.Text = "[Sin CP]";
            cmbGrupo.SelectedIndex = -1;
            cmbGrupo.Text = "[Selecciona Grupo]";
            cmbHorario.SelectedIndex = 0;
            cmbHorario.Text = "[Selecciona Horario]";
            cmbCurso.SelectedIndex = -1;
            cmbCurso.Text = "[Selecciona Curso]";
            cmbFormapago.SelectedIndex = -1;
            cmbFormapago.Text = "[Selecciona Forma Pago]";

            txtMailmad.Text = "";
            txtMailpad.Text = "";
            txtMatmad.Text = "";
            txtMatpad.Text = "";
            txtNommad.Text = "";
            txtNompad.Text = "";
            txtPatmad.Text = "";
            txtPatpad.Text = "";
            txtTelcelmad.Text = "";
            txtTelcelpad.Text = "";
            txtTelmad.Text = "";
            txtTelpad.Text = "";
            txtTeltramad.Text = "";
            txtTeltrapad.Text = "";
            lblrecomendadode.Text = "";
            txtClavesep.Text = "";

            query = "select pais from localidades group by pais";
            MyLocalidad = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            cmbPais.Properties.Items.Clear();
            for (int i = 0; i < MyLocalidad.Table.Rows.Count; i++)
            {
                cmbPais.Properties.Items.Add(MyLocalidad.Table.Rows[i]["pais"].ToString());
            }

            cmbPais.SelectedItem = objFrmmain.nPais;
            cmbEstado.SelectedItem = objFrmmain.nEstado;
            cmbMunicipio.SelectedItem = objFrmmain.nMunicipio;
        }

        private void habilita()
        {
            txtApepat.Enabled = true;
            txtApemat.Enabled = true;
            txtNombre.Enabled = true;
            cmbSexo.Enabled = true;
            dateFechanac.Enabled = true;
            txtRfc.Enabled = true;
            cmbEdocivil.Enabled = true;
            txtCalle.Enabled = true;
            txtCurp.Enabled = true;
            cmbPais.Enabled = true;
            cmbEstado.Enabled = true;
            cmbMunicipio.Enabled = true;
            cmbColonia.Enabled = true;
            cmbCodigo.Enabled = true;
            cmbGrupo.Enabled = true;
            cmbHorario.Enabled = false;
            cmbCurso.Enabled = true;
            cmbFormapago.Enabled = true;

            gpEscolar.Enabled = true;
            gpTutor.Enabled = true;
            gpPersonales.Enabled = true;
        }
        private clsGlobal.SelectRM MySelect;
        private clsGlobal.SelectRM MyLocalidad;
        private clsGlobal.SelectRM MyHorarios;
        private clsGlobal.SelectRM MyGrupos;
        private clsGlobal.SelectRM MyCarreras;
        private clsGlobal.SelectRM MyFormapago;
        public frmPrincipalmenu objFrmmain;
        clsGlobal.InsertRS MyInsert;
        clsGlobal.UpdateRS MyUpdate;
        private string query;
        public string nCentro;
        public string nModificar;
        public string nAlumno;
        public string nModal;
        public string nidPago;
        string nClave;
        string nIdtbcentros;
        string nLetra;
        string nIdtipo;
        string nMonto;
        string nMontonormal;
        string nMontorecargo;
        string nPagtotales;
        string nIdplan;
        string nIdplanes;
        string nTipocen;
        string nMesini;
        int nFolmovi;
        string cla_alu_nvo;
        DevExpress.XtraEditors.GroupControl groupControl1;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        System.Windows.Forms.Label label1;
        DevExpress.XtraEditors.TextEdit txtClave;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.Label lblFecha;
        System.Windows.Forms.Label label25;
        DevExpress.XtraEditors.ComboBoxEdit cmbSexo;
        DevExpress.XtraEditors.TextEdit txtApepat;
        DevExpress.XtraEditors.TextEdit txtApemat;
        DevExpress.XtraEditors.TextEdit txtNombre;
        DevExpress.XtraEditors.TextEdit txtRfc;
        DevExpress.XtraEditors.TextEdit txtCalle;
        DevExpress.XtraEditors.ComboBoxEdit cmbEdocivil;
        DevExpress.XtraEditors.ComboBoxEdit cmbPais;
        DevExpress.XtraEditors.ComboBoxEdit cmbEstado;
        DevExpress.XtraEditors.ComboBoxEdit cmbMunicipio;
        DevExpress.XtraEditors.ComboBoxEdit cmbColonia;
        DevExpress.XtraEditors.ComboBoxEdit cmbFormapago;
        public frmMtoalumno()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        DevExpress.XtraEditors.ComboBoxEdit cmbGrupo;
        DevExpress.XtraEditors.ComboBoxEdit cmbHorario;
		DevExpress.XtraEditors.ComboBoxEdit cmbCurso;
        System.Windows.Forms.Label lblEdad;
        DevExpress.XtraEditors.ComboBoxEdit cmbCodigo;
        DevExpress.XtraEditors.SimpleButton btnGuardar;
        System.Windows.Forms.Label label20;
        DevExpress.XtraEditors.TextEdit txtCurp;
        DevExpress.XtraEditors.GroupControl gpPersonales;
        DevExpress.XtraEditors.GroupControl gpTutor;
        DevExpress.XtraEditors.GroupControl gpEscolar;
        System.Windows.Forms.ImageList imagenes;
        DevExpress.XtraEditors.DateEdit dateFechanac;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtPatmad;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txtMatmad;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtNommad;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txtMailmad;
        private DevExpress.XtraEditors.TextEdit txtTeltramad;
        private DevExpress.XtraEditors.TextEdit txtTelcelmad;
        private DevExpress.XtraEditors.TextEdit txtTelmad;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit txtPatpad;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit txtMatpad;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.TextEdit txtMailpad;
        private DevExpress.XtraEditors.TextEdit txtTeltrapad;
        private DevExpress.XtraEditors.TextEdit txtTelcelpad;
        private DevExpress.XtraEditors.TextEdit txtTelpad;
        private DevExpress.XtraEditors.TextEdit txtNompad;
        DevExpress.XtraEditors.SimpleButton btnidentificacion;
        DevExpress.XtraEditors.SimpleButton btnCancelar;
        DevExpress.XtraEditors.GroupControl pnlDinero;
        DevExpress.XtraEditors.SimpleButton btnCancelar_Tot;
        DevExpress.XtraEditors.SimpleButton btnPagar;
        public System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSemultimopago;
        private System.Windows.Forms.Label lblSemultimoacceso;
        private System.Windows.Forms.Label lblSemanasxcubrir;
        private DevExpress.XtraEditors.TextEdit lblrecomendadode;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit txtClavesep;
        private System.Windows.Forms.Label label27;

        private static string sqlTexto(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        private void btnPagar_Click(object sender, EventArgs e)
        {
            if (objFrmmain.Autoriza(txtpassword.Text))
            {
                string Fecha = dateFechanac.Text.Substring(6, 4) + "-" + dateFechanac.Text.Substring(3, 2) + "-" + this.dateFechanac.Text.Substring(0, 2);

                query = "Select idlocalidades from localidades where pais = '" + sqlTexto(cmbPais.SelectedItem) + "' and estado = '" + sqlTexto(cmbEstado.SelectedItem) + "' and municipio = '" + sqlTexto(cmbMunicipio.SelectedItem) + "' and colonia = '" + sqlTexto(cmbColonia.SelectedItem) + "' and codigo_postal = '" + sqlTexto(cmbCodigo.SelectedItem) + "'";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                string nlocaidades;
                if (MySelect.Table.Rows.Count > 0)
                {
                    nlocaidades = MySelect.Table.Rows[0]["idlocalidades"].ToString();
                }
                else
                {
                    query = "insert into localidades values('','" + sqlTexto(cmbPais.SelectedItem) + "','" + sqlTexto(cmbEstado.SelectedItem) + "','" + sqlTexto(cmbMunicipio.SelectedItem) + "','" + sqlTexto(cmbColonia.Text) + "','" + sqlTexto(cmbCodigo.Text) + "',now())";
                    MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                    if (Checar.Error_Query(MyInsert))
                        return;
                    nlocaidades = MyInsert.InsertId;
                }

                query = "update alumnos set idlocalidades=" + nlocaidades + ",apaterno='" + sqlTexto(txtApepat.Text) + "',amaterno='" + sqlTexto(txtApemat.Text) + "',nombre='" + sqlTexto(txtNombre.Text) + "',sexo='" + sqlTexto(cmbSexo.SelectedItem) + "',fecha_nacimiento='" + sqlTexto(Fecha) + "',edad = " + lblEdad.Text + ", rfc='" + sqlTexto(txtRfc.Text) + "',estado_civil_padres='" + sqlTexto(cmbEdocivil.SelectedItem) + "',madre_apaterno='" + sqlTexto(txtPatmad.Text) + "', madre_amaterno='" + sqlTexto(txtMatmad.Text)
                        + "', madre_nombre='" + sqlTexto(txtNommad.Text) + "',madre_telefono_casa='" + sqlTexto(txtTelmad.Text) + "', madre_telefono_cel='" + sqlTexto(txtTelcelmad.Text) + "', madre_telefono_trab='" + sqlTexto(txtTeltramad.Text) + "',madre_email='" + sqlTexto(txtMailmad.Text) + "', padre_apaterno='" + sqlTexto(txtPatpad.Text) + "', padre_amaterno='" + sqlTexto(txtMatpad.Text) + "', padre_nombre='" + sqlTexto(txtNompad.Text) + "',padre_telefono_casa='" + sqlTexto(txtTelpad.Text) + "', padre_telefono_cel='" + sqlTexto(txtTelcelpad.Text) + "', padre_telefono_trab='" + sqlTexto(txtTeltrapad.Text) + "',padre_email='" + sqlTexto(txtMailpad.Text) + "',curp='" + sqlTexto(txtCurp.Text) + "',direccion='" + sqlTexto(txtCalle.Text) + "',recomendadode='" + sqlTexto(lblrecomendadode.Text) + "', clavesep='" + sqlTexto(txtClavesep.Text) + "' ,last_update = now() where CLAVE = '" + sqlTexto(nAlumno) + "'";
                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyUpdate))
                    return;

                MessageBox.Show("Los datos han sido actualizados.... ", "Datos Guardados...");

                Close();
                Dispose();

                if (nModificar == "1")
                {
                    frmAlumnos fr = frmAlumnos.GetChildInstance();
                    fr.objFrmmain = objFrmmain;
                    fr.MdiParent = objFrmmain;
                    fr.Show();
                    fr.iniGrdalumnos();
                }
            }
            else
            {
                MessageBox.Show("Password Incorrecto... Intenta nuevamente ", "Error de Captura");
                txtpassword.Text = "";
                txtpassword.Focus();
            }
        }

        static frmMtoalumno m_nfrmMtoalumno = null;

        public static frmMtoalumno GetChildInstance()
        {
            if (m_nfrmMtoalumno == null)
                m_nfrmMtoalumno = new frmMtoalumno();
            else
                m_nfrmMtoalumno.Focus();
            return m_nfrmMtoalumno;
        }

        

        private void btnCancelar_Tot_Click(object sender, EventArgs e)
        {
            pnlDinero.Visible = false;
            gpPersonales.Enabled = true;
            gpTutor.Enabled = true;
            gpEscolar.Enabled = true;
            btnCancelar.Focus();
        }

        #region Metodos

        public bool iniGuardar()
        {
            string fecha, nlocalidades;
            string nIdgrupos = "";
            string nModinsc = "";
            string nIdcarreras = "";

            query = "select date_format(fecha_inicio,'%Y-%m-%d') as fecha from ciclo_escolar where date_format(fecha_inicio,'%Y')='" + objFrmmain.nAnio + "' or date_format(fecha_fin,'%Y')='" + objFrmmain.nAnio + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.errors.Length != 0)
            {
                MessageBox.Show(MySelect.errors[0], "Imposible obtener el mes de la agenda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                fecha = MySelect.Table.Rows[0]["fecha"].ToString();

            query = "Select idlocalidades from localidades where pais = '" + sqlTexto(cmbPais.SelectedItem) + "' and estado = '" + sqlTexto(cmbEstado.SelectedItem) + "' and municipio = '" + sqlTexto(cmbMunicipio.SelectedItem) + "' and colonia = '" + sqlTexto(cmbColonia.SelectedItem) + "' and codigo_postal = '" + sqlTexto(cmbCodigo.SelectedItem) + "'";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (MySelect.errors.Length != 0)
            {
                MessageBox.Show(MySelect.errors[0], "Imposible obtener la localidad del catalogo...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                nlocalidades = MySelect.Table.Rows[0]["idlocalidades"].ToString();

            nModinsc = "1";
            nIdgrupos = MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["idGrupos"].ToString();
            nIdcarreras = MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString();
            string Fecha = dateFechanac.Text.Substring(6, 4) + "-" + dateFechanac.Text.Substring(3, 2) + "-" + this.dateFechanac.Text.Substring(0, 2);
            int nResto = Convert.ToInt32(nMesini) - 1;
            

            //Obtenemos los alumnos en el grupo
            query = "select (select count(b.clave)inscritos from alumnos a join inscripciones b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idciclo_escolar="+objFrmmain.nidCiclo_esc+" and idgrupos="+nIdgrupos+" and a.status=1 and a.idtbcentros="+objFrmmain.nidtbCentros+")+(select count(*)insc_pendiente from descuentos a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar where a.idtipo=70 and a.idciclo_escolar="+objFrmmain.nidCiclo_esc+" and b.idgrupos="+nIdgrupos+" and b.STATUS=1 and b.idtbcentros="+objFrmmain.nidtbCentros+" and a.clave not in (select clave from inscripciones where idciclo_escolar="+objFrmmain.nidCiclo_esc+"))as total_insc";
            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return false;
            else
            {
                if (Convert.ToInt32(MySelect.Table.Rows[0]["total_insc"]) > 20)
                    MessageBox.Show("Actualmente el grupo cuenta con ["+MySelect.Table.Rows[0]["total_insc"].ToString()+"] alumnos inscritos.", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (Convert.ToInt32(MySelect.Table.Rows[0]["total_insc"]) >= 26)
                {
                    MessageBox.Show("El grupo seleccionado se encuentra lleno, favor de seleccionar otro", "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            query = "insert into alumnos("
                + "clave,idtipo,idlocalidades,idtbCentros,idplanes,idhorarios,idgrupos,idcarreras,idciclo_escolar,status," //10
                + "apaterno,amaterno,nombre,sexo,fecha_nacimiento,edad,rfc,curp,direccion,"//19
                + "estado_civil_padres,madre_apaterno,madre_amaterno,madre_nombre,"//23
                + "madre_telefono_casa,madre_telefono_cel,madre_telefono_trab,madre_email,"//27
                + "padre_apaterno,padre_amaterno,padre_nombre,padre_telefono_casa,padre_telefono_cel,padre_telefono_trab,padre_email,"
                + "fecha_alta,mes_ultimo_pago,anio_ultimo_pago,mes_alta,anio_alta,importe,importe_recargo,importe_atrazo,"
                + "mes_ini,anio_ini,pagos_totales,pagos_pendientes,fecha_inicio,recomendadode,clavesep,last_update) "
                + "values ('" + sqlTexto(txtClave.Text) + "'," + nIdtipo + "," + nlocalidades + "," + nIdtbcentros + "," + nIdplan + "," + nModinsc + "," + nIdgrupos + "," + nIdcarreras + ","
                + "0,9,'" + sqlTexto(txtApepat.Text) + "','" + sqlTexto(txtApemat.Text) + "','" + sqlTexto(txtNombre.Text) + "',"
                + "'" + sqlTexto(cmbSexo.SelectedItem) + "','" + sqlTexto(Fecha) + "'," + lblEdad.Text + ",'" + sqlTexto(txtRfc.Text) + "','" + sqlTexto(txtCurp.Text) + "','" + sqlTexto(txtCalle.Text) + "',"
                + "'" + sqlTexto(cmbEdocivil.SelectedItem) + "','" + sqlTexto(txtPatmad.Text) + "','" + sqlTexto(txtMatmad.Text) + "','" + sqlTexto(txtNommad.Text) + "',"
                + "'" + sqlTexto(txtTelmad.Text) + "','" + sqlTexto(txtTelcelmad.Text) + "','" + sqlTexto(txtTeltramad.Text) + "','" + sqlTexto(txtMailmad.Text) + "',"
                + "'" + sqlTexto(txtPatpad.Text) + "','" + sqlTexto(txtMatpad.Text) + "','" + sqlTexto(txtNompad.Text) + "','" + sqlTexto(txtTelpad.Text) + "','" + sqlTexto(txtTelcelpad.Text) + "','" + sqlTexto(txtTeltrapad.Text) + "','" + sqlTexto(txtMailpad.Text) + "',"
                + "now()," + nResto + "," + objFrmmain.nAnio + ",'" + objFrmmain.nFecha.Substring(3, 2) + "'," + objFrmmain.nAnio + "," + nMonto + "," + nMontonormal + "," + nMontorecargo + ",'" + nMesini + "'," + objFrmmain.nAnio + ","
                + nPagtotales + "," + nPagtotales + ",'" + fecha + "', '" + sqlTexto(lblrecomendadode.Text) + "', '" + sqlTexto(txtClavesep.Text) + "', now())";
            MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
            if (Checar.Error_Query(MyInsert))
                return false;
            else
            {
                query = "insert into movimientos values(" + nIdtipo + ",'" + sqlTexto(txtClave.Text) + "',1," + objFrmmain.nidtbCentros + ",now(),0," + nIdgrupos + ",0," + nModinsc + ",0,0,0,0,0,0," + objFrmmain.nFecha.Substring(3, 2) + "," + objFrmmain.nAnio + "," + nFolmovi + ",'A',now())";
                MyInsert = objFrmmain.varEntorno.InsertRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (Checar.Error_Query(MyInsert))
                    return false;
                else
                    nFolmovi++;

                query = "Update tbCentros set folio_movimiento = " + nFolmovi + ", fecha_movimiento = now(), last_update = now() where idtbCentros = " + nIdtbcentros;
                MyUpdate = objFrmmain.varEntorno.UpdateRQ(query, objFrmmain.varEntorno.conexion, objFrmmain.varEntorno.MyTrans);
                if (MyUpdate.errors.Length != 0)
                {
                    MessageBox.Show(MyUpdate.errors[0], "Imposible actualizar el folio del movimiento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                {
                    MessageBox.Show("Datos guardados con exito...", "Alta exitosa...");
                    cla_alu_nvo = txtClave.Text;
                }

                txtClave.Enabled = true;
                txtClave.Text = "";
                deshabilita();
                return true;
            }
        }

        #endregion

        private void frmAltaalumno_Load(object sender, EventArgs e)
        {
            dateFechanac.DateTime = Convert.ToDateTime(objFrmmain.nFecha);
            lblFecha.Text = objFrmmain.nFecha;
            if (nModificar == "0")
            {
                txtClavesep.Enabled = false;
                query = "Select * from tbCentros as a inner join tipo as b on a.idtipo = b.idtipo where idtbCentros = " + objFrmmain.nidtbCentros;
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (MySelect.errors.Length != 0)
                {
                    MessageBox.Show(MySelect.errors[0], "Tienes problemas con la conexion intentalo de nuevo mas tarde....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    nIdtbcentros = MySelect.Table.Rows[0]["idtbCentros"].ToString();
                    nLetra = MySelect.Table.Rows[0]["letra"].ToString();
                    nFolmovi = Convert.ToInt32(MySelect.Table.Rows[0]["folio_movimiento"].ToString());
                    nTipocen = MySelect.Table.Rows[0]["idtipo"].ToString();

                    txtClave.Properties.MaxLength = 7 - nLetra.Length;
                    deshabilita();
                   
                    query = "select a.idhorarios, a.descripcion, a.dia from horarios as a inner join centros_horarios as b on a.idhorarios = b.idhorarios  where a.vigente = '1' and b.idtbCentros =" + nIdtbcentros + " order by b.orden,a.idhorarios";
                    MyHorarios = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    for (int i = 0; i < MyHorarios.Table.Rows.Count; i++)
                    {
                        cmbHorario.Properties.Items.Add(MyHorarios.Table.Rows[i]["descripcion"].ToString());
                    }

                    cmbHorario.SelectedIndex = 0;

                    //Se obtienen las carreras
                    query = "select a.idcarreras, a.descripcion, b.plan, a.idtipo from carreras as a inner join centros_carreras as b on a.idcarreras = b.idcarreras where b.idtbCentros = " + nIdtbcentros + " and a.vigente = 1 order by a.clave_carrera";
                    MyCarreras = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    for (int i = 0; i < MyCarreras.Table.Rows.Count; i++)
                    {
                        cmbCurso.Properties.Items.Add(MyCarreras.Table.Rows[i]["descripcion"].ToString());
                    }

                    btnidentificacion.Visible = false;

                    if (objFrmmain.nidtbCentros=="2")
                    {
                        query = "select ifnull(max(clave),0)clav_ from alumnos where idtbcentros="+objFrmmain.nidtbCentros+" order by clave";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (Checar.Error_Query(MySelect))
                            return;
                        if (MySelect.Table.Rows.Count > 0)
                        {
                            string aux=MySelect.Table.Rows[0]["clav_"].ToString().Replace("CAM","");
                            int a=Convert.ToInt32(aux)+1;
                            txtClave.Text = a.ToString();
                        }
                    }

                    txtClave.Focus();
                }
            }
            else //Edicion de alumnos
            {
                txtClavesep.Enabled = true;
                query = "select pais from localidades group by pais";
                MyLocalidad = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyLocalidad.Table.Rows.Count; i++)
                {
                    cmbPais.Properties.Items.Add(MyLocalidad.Table.Rows[i]["pais"].ToString());
                }

                query = "select alum.*,gru.grupo,hor.descripcion as horario,car.descripcion as carrera,tip1.descripcion as formapago, loc.*,gru.tipo_grupo,gru.descripcion as des_grupo from alumnos as alum join localidades as loc on alum.idlocalidades = loc.idlocalidades join grupos as gru on alum.idgrupos = gru.idgrupos join horarios as hor on alum.idhorarios = hor.idhorarios join carreras as car on alum.idcarreras = car.idcarreras join planes as pla on alum.idplanes=pla.idplanes join tipo as tip1 on pla.idtipo = tip1.idtipo where alum.clave = '" + sqlTexto(nAlumno) + "'";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (MySelect.errors.Length != 0)
                {
                    MessageBox.Show(MySelect.errors[0], "Tienes problemas con la conexion intentalo de nuevo mas tarde....", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    txtClave.Enabled = false;
                    txtClave.Text = MySelect.Table.Rows[0]["clave"].ToString();
                    txtApepat.Text = MySelect.Table.Rows[0]["apaterno"].ToString();
                    txtApemat.Text = MySelect.Table.Rows[0]["amaterno"].ToString();
                    txtNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();

                    txtPatmad.Text = MySelect.Table.Rows[0]["madre_apaterno"].ToString();
                    txtMatmad.Text = MySelect.Table.Rows[0]["madre_amaterno"].ToString();
                    txtNommad.Text = MySelect.Table.Rows[0]["madre_nombre"].ToString();
                    
                    txtPatpad.Text = MySelect.Table.Rows[0]["padre_apaterno"].ToString();
                    txtMatpad.Text = MySelect.Table.Rows[0]["padre_amaterno"].ToString();
                    txtNompad.Text = MySelect.Table.Rows[0]["padre_nombre"].ToString();

                    txtTelcelmad.Text = MySelect.Table.Rows[0]["madre_telefono_cel"].ToString();
                    txtTelcelpad.Text = MySelect.Table.Rows[0]["padre_telefono_cel"].ToString();
                    txtTelmad.Text = MySelect.Table.Rows[0]["madre_telefono_casa"].ToString();
                    txtTelpad.Text = MySelect.Table.Rows[0]["padre_telefono_casa"].ToString();
                    txtTeltramad.Text = MySelect.Table.Rows[0]["madre_telefono_trab"].ToString();
                    txtTeltrapad.Text = MySelect.Table.Rows[0]["padre_telefono_trab"].ToString();
                    txtMailmad.Text = MySelect.Table.Rows[0]["madre_email"].ToString();
                    txtMailpad.Text = MySelect.Table.Rows[0]["padre_email"].ToString();

                    dateFechanac.Text = Convert.ToDateTime(MySelect.Table.Rows[0]["fecha_nacimiento"].ToString()).ToShortDateString();
                    lblEdad.Text = MySelect.Table.Rows[0]["edad"].ToString();
                    txtRfc.Text = MySelect.Table.Rows[0]["rfc"].ToString();
                    txtCurp.Text = MySelect.Table.Rows[0]["curp"].ToString();
                    cmbSexo.SelectedItem = MySelect.Table.Rows[0]["sexo"].ToString();
                    cmbEdocivil.SelectedItem = MySelect.Table.Rows[0]["estado_civil_padres"].ToString();
                    txtCalle.Text = MySelect.Table.Rows[0]["direccion"].ToString();
                    cmbPais.SelectedItem = MySelect.Table.Rows[0]["pais"].ToString();
                    cmbEstado.SelectedItem = MySelect.Table.Rows[0]["estado"].ToString();
                    cmbMunicipio.SelectedItem = MySelect.Table.Rows[0]["municipio"].ToString();
                    cmbColonia.SelectedItem = MySelect.Table.Rows[0]["colonia"].ToString();
                    cmbCodigo.SelectedItem = MySelect.Table.Rows[0]["codigo_postal"].ToString();
                    lblrecomendadode.Text = MySelect.Table.Rows[0]["recomendadode"].ToString();
                    txtClavesep.Text = MySelect.Table.Rows[0]["clavesep"].ToString(); 

                    cmbGrupo.Text = MySelect.Table.Rows[0]["des_grupo"].ToString();
                    cmbHorario.Text = MySelect.Table.Rows[0]["horario"].ToString();
                    cmbCurso.Text = MySelect.Table.Rows[0]["carrera"].ToString();
                    cmbFormapago.Text = MySelect.Table.Rows[0]["formapago"].ToString();

                    btnCancelar.Enabled = false;
                    
                    txtNombre.Focus();
                }
            }
        }

        private void frmMtoalumno_Closed(object sender, EventArgs e)
        {
            m_nfrmMtoalumno = null;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();

            if (nModificar == "1")
            {
                frmAlumnos fr = frmAlumnos.GetChildInstance();
                fr.objFrmmain = objFrmmain;
                fr.MdiParent = objFrmmain;
                fr.Show();
                fr.iniGrdalumnos();
            }
        }

        private void txtClave_Leave(object sender, EventArgs e)
        {
            if (txtClave.Text.Length != 7)
            {
                if (txtClave.Text == "")
                    txtClave.Focus();
                else
                {
                    habilita();
                    try
                    {
                        int i = int.Parse(txtClave.Text);

                        if (i > 0 & i < 10) { }
                    }
                    catch
                    {
                        MessageBox.Show("Solo son validos datos numéricos. Favor de verificar", "Error de introduccion de datos");
                        txtClave.Text = string.Empty;
                        txtClave.Focus();
                        deshabilita();
                        return;
                    }
                    nClave = nLetra + Convert.ToInt32(txtClave.Text);
                    nClave = nClave.PadLeft(7, '0');
                    txtClave.Text = nClave;
                    txtClave.Enabled = false;
                }
            }
        }

        private void dateFechanac_Leave(object sender, EventArgs e)
        {
            if (txtApepat.Text == "")
                txtApepat.Focus();
            else if (txtNombre.Text == "")
                txtNombre.Focus();
            else
            {
                int nanio = 0;
                int nmes = 0;
                int ndia = 0;
                try
                {
                    nanio = Convert.ToInt32(this.dateFechanac.Text.Substring(6, 4));
                    nmes = Convert.ToInt32(this.dateFechanac.Text.Substring(3, 2));
                    ndia = Convert.ToInt32(this.dateFechanac.Text.Substring(0, 2));
                }
                catch
                {
                    nanio = (2001);
                    nmes = (1);
                    ndia = (1);
                }
                int edad = 0;
                edad = Convert.ToDateTime(objFrmmain.nFecha).Year - nanio;
                if (nmes > Convert.ToDateTime(objFrmmain.nFecha).Month)
                    edad = edad - 1;
                if (nmes == Convert.ToDateTime(objFrmmain.nFecha).Month)
                    if (ndia > Convert.ToDateTime(objFrmmain.nFecha).Day)
                        edad = edad - 1;

                lblEdad.Text = edad.ToString();
                string fechaN = nanio.ToString() + "/" + nmes.ToString().PadLeft(2, '0') + "/" + ndia.ToString().PadLeft(2, '0');

                string nRfc = objFrmmain.genRfc.generarfc(txtApepat.Text, txtApemat.Text, txtNombre.Text, fechaN);
                if (nRfc.Length != 10)
                {
                    MessageBox.Show(nRfc, "Error de RFC...");
                    return;
                }
                else
                {
                    txtRfc.Text = nRfc;

                    // para alumnos nuevos, vemos los repetidos
                    if (nModificar == "0")
                    {
                        query = "select * from alumnos where rfc like('%" + sqlTexto(txtRfc.Text.Trim()) + "%')";
                        MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                        if (MySelect.Table.Rows.Count > 0)
                        {
                            DialogResult otro = MessageBox.Show("Al Parecer el Alumno ya Existe... desea continuar de todas formas ? ", "Aviso Alumno Repetido", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (otro == DialogResult.No)
                            {
                                btnCancelar.PerformClick();
                            }
                        }
                    }
                }
            }
        }

        private void cmbPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPais.SelectedIndex >= 0)
            {
                query = "Select distinct estado from localidades where pais ='" + sqlTexto(cmbPais.SelectedItem) + "'";
                MyLocalidad = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                cmbEstado.Properties.Items.Clear();

                for (int i = 0; i < MyLocalidad.Table.Rows.Count; i++)
                {
                    cmbEstado.Properties.Items.Add(MyLocalidad.Table.Rows[i]["estado"].ToString());
                }

                cmbEstado.SelectedIndex = 0;
            }
        }

        private void cmbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEstado.SelectedIndex >= 0)
            {
                query = "Select distinct municipio from localidades where pais ='" + sqlTexto(cmbPais.SelectedItem) + "' and estado = '" + sqlTexto(cmbEstado.SelectedItem) + "'";
                MyLocalidad = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                cmbMunicipio.Properties.Items.Clear();

                for (int i = 0; i < MyLocalidad.Table.Rows.Count; i++)
                {
                    cmbMunicipio.Properties.Items.Add(MyLocalidad.Table.Rows[i]["municipio"].ToString());
                }

                cmbMunicipio.SelectedIndex = 0;
            }
        }

        private void cmbMunicipio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMunicipio.SelectedIndex >= 0)
            {
                query = "Select distinct colonia from localidades where pais ='" + sqlTexto(cmbPais.SelectedItem) + "' and estado = '" + sqlTexto(cmbEstado.SelectedItem) + "' and municipio = '" + sqlTexto(cmbMunicipio.SelectedItem) + "' order by colonia";
                MyLocalidad = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                cmbColonia.Properties.Items.Clear();

                for (int i = 0; i < MyLocalidad.Table.Rows.Count; i++)
                {
                    cmbColonia.Properties.Items.Add(MyLocalidad.Table.Rows[i]["colonia"].ToString());
                }
                cmbColonia.SelectedIndex = 0;
                cmbColonia.Text = "[Seleccione Colonia]";
                cmbCodigo.Text = "[Sin CP]";
            }
        }

        private void cmbColonia_Leave(object sender, EventArgs e)
        {
            if (cmbColonia.Text == "[Seleccione Colonia]")
                cmbColonia.Focus();
        }

        private void cmbColonia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbColonia.SelectedIndex >= 0)
            {
                query = "Select codigo_postal from localidades where pais ='" + sqlTexto(cmbPais.SelectedItem) + "' and estado = '" + sqlTexto(cmbEstado.SelectedItem) + "' and municipio = '" + sqlTexto(cmbMunicipio.SelectedItem) + "' and colonia = '" + sqlTexto(cmbColonia.SelectedItem) + "'";
                MyLocalidad = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                cmbCodigo.Properties.Items.Clear();

                for (int i = 0; i < MyLocalidad.Table.Rows.Count; i++)
                {
                    cmbCodigo.Properties.Items.Add(MyLocalidad.Table.Rows[i]["codigo_postal"].ToString());
                }
                cmbCodigo.SelectedIndex = 0;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (nModificar == "1")
            {
                
                if (txtClave.Text == "")
                {
                    MessageBox.Show("Es necesario indicar una clave...", "Error de captura");
                    txtClave.Focus();
                }
                else if (txtApepat.Text == "")
                {
                    MessageBox.Show("El campo apellido paterno es indispensable...", "Error de captura");
                    txtApepat.Focus();
                }
                else if (txtNombre.Text == "")
                {
                    MessageBox.Show("El campo nombre es indispensable...", "Error de captura");
                    txtNombre.Focus();
                }
                else if (cmbSexo.SelectedIndex == -1)
                {
                    MessageBox.Show("El campo sexo es indispensable...", "Error de captura");
                    cmbSexo.Focus();
                }
                else if (txtRfc.Text == "")
                {
                    MessageBox.Show("El campo Rfc es indispensable...", "Error de captura");
                    txtRfc.Focus();
                }
                else if (txtCalle.Text == "")
                {
                    MessageBox.Show("El campo Domicilio es indispensable...", "Error de captura");
                    txtCalle.Focus();
                }
                else
                {
                    //Para evitar que se modifiquen datos sin autorizacion
                    gpPersonales.Enabled = false;
                    gpTutor.Enabled = false;
                    gpEscolar.Enabled = false;
                    pnlDinero.Visible = true;
                    pnlDinero.Location = new System.Drawing.Point(230, 150);
                    txtpassword.Text = "";
                    txtpassword.Focus();
                }
            }
            else
            {
                if (txtClave.Text == "")
                {
                    MessageBox.Show("Es necesario indicar una clave...", "Error de captura");
                    txtClave.Focus();
                }
                else if (txtApepat.Text == "")
                {
                    MessageBox.Show("El campo apellido paterno es indispensable...", "Error de captura");
                    txtApepat.Focus();
                }
                else if (txtNombre.Text == "")
                {
                    MessageBox.Show("El campo nombre es indispensable...", "Error de captura");
                    txtNombre.Focus();
                }
                else if (cmbSexo.SelectedIndex == -1)
                {
                    MessageBox.Show("El campo sexo es indispensable...", "Error de captura");
                    cmbSexo.Focus();
                }
                else if (txtRfc.Text == "")
                {
                    MessageBox.Show("El campo Rfc es indispensable...", "Error de captura");
                    txtRfc.Focus();
                }
                else if (txtCalle.Text == "")
                {
                    MessageBox.Show("El campo Domicilio es indispensable...", "Error de captura");
                    txtCalle.Focus();
                }
                else if (cmbGrupo.SelectedIndex == -1)
                {
                    MessageBox.Show("El campo Grupo es indispensable...", "Error de captura");
                    cmbGrupo.Focus();
                }
                else if (cmbCurso.SelectedIndex == -1)
                {
                    MessageBox.Show("El campo Curso es indispensable...", "Error de captura");
                    cmbCurso.Focus();
                }
                else if (cmbFormapago.SelectedIndex == -1)
                {
                    MessageBox.Show("El campo Forma Pago es indispensable...", "Error de captura");
                    cmbFormapago.Focus();
                }
                else
                {
                    if (MyFormapago.Table.Rows[cmbFormapago.SelectedIndex]["idtipo"].ToString() == "14" 
                        || MyFormapago.Table.Rows[cmbFormapago.SelectedIndex]["idtipo"].ToString() == "15")
                    {                      
                        DialogResult formap = MessageBox.Show("Esta Seguro de Seleccionar este tipo de forma de pago ?", "Aviso de Forma de Pago", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (formap == DialogResult.No)
                        {
                            cmbFormapago.Focus();
                            return;
                        }
                    }
                    //----------Candado de alumno------------- //
                    if (txtApepat.Text.Trim() == "VILLANUEVA" && txtApemat.Text.Trim() == "QUINTERO" && txtNombre.Text.Trim() == "MATEO ELIAS")
                    {
                        MessageBox.Show("El Alumno No se Puede Dar de ALTA...", "Alumno No Aceptado...");
                        deshabilita();
                        txtClave.Enabled = true;
                        txtClave.Text = "";
                        
                        if (objFrmmain.nidtbCentros == "2")
                        {
                            query = "select ifnull(max(clave),0)clav_ from alumnos where idtbcentros=" + objFrmmain.nidtbCentros + " order by clave";
                            MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect))
                                return;
                            if (MySelect.Table.Rows.Count > 0)
                            {
                                string aux = MySelect.Table.Rows[0]["clav_"].ToString().Replace("CAM", "");
                                int a = Convert.ToInt32(aux) + 1;
                                txtClave.Text = a.ToString();
                            }
                        }
                        
                        txtClave.Focus();

                        return;
                    }

                    query = "select idplanes,monto,monto_normal,monto_recargo,horario_promocion,pagos_totales, mes_inicio from planes where plan ='" + sqlTexto(MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["plan"].ToString()) + "' and idtipo = " + MyFormapago.Table.Rows[cmbFormapago.SelectedIndex]["idtipo"].ToString();
                    MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                    nIdplan = MySelect.Table.Rows[0]["idplanes"].ToString();
                    nIdplanes = MySelect.Table.Rows[0]["idplanes"].ToString();
                    nMonto = MySelect.Table.Rows[0]["monto"].ToString();
                    nMontonormal = MySelect.Table.Rows[0]["monto_normal"].ToString();
                    nMontorecargo = MySelect.Table.Rows[0]["monto_recargo"].ToString();
                    nPagtotales = MySelect.Table.Rows[0]["pagos_totales"].ToString();
                    nMesini = MySelect.Table.Rows[0]["mes_inicio"].ToString();

                    if (iniGuardar())
                    {
                        Close();
                        Dispose();
                    }
                }
            }
        }

        private void cmbCurso_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            cmbGrupo.SelectedIndex = -1;
            cmbGrupo.Text = "[Selecciona Grupo]";
            lblGrupo.Text = "";
            cmbFormapago.SelectedIndex = -1;
            cmbFormapago.Text = "[Selecciona Forma]";
            if (cmbCurso.SelectedIndex > -1)
            {
                cmbGrupo.Properties.Items.Clear();

                query = "select a.* from grupos as a join centros_grupos as b on a.idgrupos = b.idgrupos where a.vigente = '1' and b.idtbCentros =" + nIdtbcentros + " and b.idcarreras=" + MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["idcarreras"].ToString() + " order by a.idtipo,a.grupo";
                MyGrupos = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyGrupos.Table.Rows.Count; i++)
                {
                    cmbGrupo.Properties.Items.Add(MyGrupos.Table.Rows[i]["descripcion"].ToString());
                }
                cmbFormapago.Properties.Items.Clear();

                query = "select a.idtipo, a.descripcion from tipo as a inner join planes as b on a.idtipo=b.idtipo where tabla = 'planes' and com_ingles = 'C' and b.plan = '" + sqlTexto(MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["plan"].ToString()) + "'";
                MyFormapago = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                for (int i = 0; i < MyFormapago.Table.Rows.Count; i++)
                {
                    cmbFormapago.Properties.Items.Add(MyFormapago.Table.Rows[i]["descripcion"].ToString());
                }

                // busca para Idtipo alumno
                string can = MyCarreras.Table.Rows[cmbCurso.SelectedIndex]["descripcion"].ToString();
                if (can.IndexOf("MATERNAL") > -1)
                {
                    nIdtipo = "8";
                }
                else
                {
                    if (can.IndexOf("PREESCOLAR") > -1)
                    {
                        nIdtipo = "9";
                    }
                    else
                    {
                        if (can.IndexOf("PRIMARIA") > -1)
                        {
                            nIdtipo = "10";
                        }
                        else
                        {
                            if (can.IndexOf("VERANO") > -1)
                            {
                                nIdtipo = "11";
                            }
                            else
                            {
                                if (can.IndexOf("SECUNDARIA") > -1)
                                {
                                    nIdtipo="68";
                                }
                            }
                        }
                    }

                }
            }

        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbGrupo.SelectedIndex >= 0)
            {
                lblGrupo.Text = MyGrupos.Table.Rows[cmbGrupo.SelectedIndex]["descripcion"].ToString();
            }
        }

        private void btnidentificacion_Click(object sender, EventArgs e)
        {
            frmfoto_alumno frm = frmfoto_alumno.GetChildInstance();
            frm.herpad = objFrmmain;
            frm.MdiParent = objFrmmain;
            frm.Show();
            frm.clave_alu = nAlumno;
            frm.Show();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            deshabilita();
            txtClave.Enabled = true;
            txtClave.Text = "";
            if (objFrmmain.nidtbCentros == "2")
            {
                query = "select ifnull(max(clave),0)clav_ from alumnos where idtbcentros=" + objFrmmain.nidtbCentros + " order by clave";
                MySelect = objFrmmain.varEntorno.SelectMQ(query, objFrmmain.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                    return;
                if (MySelect.Table.Rows.Count > 0)
                {
                    string aux = MySelect.Table.Rows[0]["clav_"].ToString().Replace("CAM", "");
                    int a = Convert.ToInt32(aux) + 1;
                    txtClave.Text = a.ToString();
                }
            }
            txtClave.Focus();
        }

        public string mes_letras(int mes)
        {
            string letra_mes = "";
            switch (mes)
            {
                case 1: letra_mes = "Enero"; break;
                case 2: letra_mes = "Febrero"; break;
                case 3: letra_mes = "Marzo"; break;
                case 4: letra_mes = "Abril"; break;
                case 5: letra_mes = "Mayo"; break;
                case 6: letra_mes = "Junio"; break;
                case 7: letra_mes = "Julio"; break;
                case 8: letra_mes = "Agosto"; break;
                case 9: letra_mes = "Septiembre"; break;
                case 10: letra_mes = "Octubre"; break;
                case 11: letra_mes = "Noviembre"; break;
                case 12: letra_mes = "Diciembre"; break;
                default: letra_mes = ""; break;
            }
            return letra_mes;
        }
    }
}
