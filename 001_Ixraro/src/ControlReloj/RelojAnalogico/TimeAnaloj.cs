/*
 * Draws an analogue clock face into a 200×200 bitmap and shows it stretched to fill the control
 * through a docked picture box. Each public property setter stores its value and calls Draw, which
 * rebuilds the whole bitmap from the current colours, number style and the three hand tip points.
 * The time setters turn a value into an angle and store the hand tip in the shared coordinate
 * fields that Draw reads. The hour hand reads the current Minutes value, so Minutes must be set
 * before Hours; the string time setter keeps that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace RelojAn
{
    [Description("DClock")]
    public class TimeAnaloj : UserControl
    {
        /// <summary>
        /// Docked with Fill and StretchImage, so a non-square control stretches the round face into
        /// an ellipse.
        /// </summary>
        private PictureBox PictureBox1;
        /// <summary>
        /// Hand tip coordinates in bitmap space, centred on (100,100); they stay 0 until the
        /// matching time property is first set.
        /// </summary>
        private float Min_x;
        private float Sec_x;
        private float Hora_x;
        private float Min_y;
        private float Sec_y;
        private float Hora_y;
        /// <summary>
        /// Last values passed to the Seconds, Hours and Minutes setters, returned as given.
        /// </summary>
        private float value_s;
        private float value_h;
        private float value_m;
        /// <summary>
        /// Kept between Draw calls so the previous bitmap can be released once the picture box
        /// holds the new one.
        /// </summary>
        private Bitmap image;
        private Graphics graficoBuffer;
        /// <summary>
        /// Raw text last given to setTimeString, stored before it is parsed.
        /// </summary>
        private string value_hor;
        private Color f_esfera;
        private Color b_esfera;
        private Color puntosHora;
        private Color ColorNum;
        private Color SaetaHora;
        private Color SaetaMin;
        private Color SaetaSegundos;
        private EnumNumbersHoursType _tipoNumeros;
        private bool _timerstatus;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Chooses which hour numbers and divider dots Draw paints: none, only 3, 6, 9 and 12, or
        /// all twelve.
        /// </summary>
        public enum EnumNumbersHoursType
        {
            Blank = 0,
            QuartersOnly = 1,
            All = 2
        }
        /// <summary>
        /// Each assignment below goes through a setter that calls Draw, so the face is rebuilt
        /// eight times here; the earliest calls draw with colours not yet assigned.
        /// </summary>
        public TimeAnaloj()
        {
            this.InitializeComponent();
            this.NumbersHoursColor = System.Drawing.Color.DarkSlateGray;
            this.DividerHoursColor = System.Drawing.Color.LightSeaGreen;
            this.SphereBackColor = System.Drawing.Color.AliceBlue;
            this.SphereBorderColor = System.Drawing.Color.Transparent;
            this.NumbersHoursType = TimeAnaloj.EnumNumbersHoursType.All;
            this.ArrowHoursColor = System.Drawing.Color.Teal;
            this.ArrowMinutesColor = System.Drawing.Color.LightSeaGreen;
            this.ArrowSecondsColor = System.Drawing.Color.MediumSpringGreen;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            this.PictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBox1.Location = new System.Drawing.Point(0, 0);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(240, 225);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            this.Controls.Add(this.PictureBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TimeAnaloj";
            this.Size = new System.Drawing.Size(240, 225);
            this.Load += new System.EventHandler(this.Clock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        private void Clock_Load(object sender, System.EventArgs e)
        {
        }
        private void Draw()
        {
            // The old bitmap is held until the picture box points at the new one, so the box never
            // shows a disposed image.
            Bitmap oldImage = image;
            if (graficoBuffer != null)
            {
                graficoBuffer.Dispose();
            }
            // Size and all coordinates below are fixed; the centre is (100,100), and the picture
            // box scales the result.
            image = new Bitmap(200, 200);
            graficoBuffer = Graphics.FromImage(image);
            System.Drawing.SolidBrush brush = new SolidBrush(this.NumbersHoursColor);
            // The fill is painted after the 3-pixel border, so it covers the inner part of the
            // stroke and leaves the outer edge as the visible ring.
            graficoBuffer.DrawEllipse(new Pen(this.SphereBorderColor, 3), 10, 10, 180, 180);
            graficoBuffer.FillEllipse(new SolidBrush(this.SphereBackColor), 11, 11, 178, 178);
            // All passes this test too, so the quarter numbers are drawn here and the other eight
            // by the next block.
            if (this.NumbersHoursType == TimeAnaloj.EnumNumbersHoursType.QuartersOnly || this.NumbersHoursType == TimeAnaloj.EnumNumbersHoursType.All)
            {
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 185, 100, 2, 2);
                graficoBuffer.DrawString("3", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 165, 90);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 100, 185, 2, 2);
                graficoBuffer.DrawString("6", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 91, 162);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 13, 100, 2, 2);
                graficoBuffer.DrawString("9", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 17, 90);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 100, 13, 2, 2);
                graficoBuffer.DrawString("12", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 85, 15);
            }
            if (this.NumbersHoursType == TimeAnaloj.EnumNumbersHoursType.All)
            {
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 145, 26, 2, 2);
                graficoBuffer.DrawString("1", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 127, 27);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 174, 56, 2, 2);
                graficoBuffer.DrawString("2", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 152, 57);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 173, 144, 2, 2);
                graficoBuffer.DrawString("4", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 152, 125);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 143, 174, 2, 2);
                graficoBuffer.DrawString("5", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 127, 150);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 55, 174, 2, 2);
                graficoBuffer.DrawString("7", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 55, 150);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 24, 142, 2, 2);
                graficoBuffer.DrawString("8", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 30, 125);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 23, 58, 2, 2);
                graficoBuffer.DrawString("10", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 25, 57);
                graficoBuffer.DrawEllipse(new Pen(this.DividerHoursColor, 2), 54, 25, 2, 2);
                graficoBuffer.DrawString("11", new System.Drawing.Font("Verdana", 14, FontStyle.Bold), brush, 47, 27);
            }
            // The seconds hand is drawn last and lies on top of the other two.
            graficoBuffer.DrawLine(new Pen(this.ArrowMinutesColor, 3), 100, 100, Min_x, Min_y);
            graficoBuffer.DrawLine(new Pen(this.ArrowHoursColor, 3), 100, 100, Hora_x, Hora_y);
            graficoBuffer.DrawLine(new Pen(this.ArrowSecondsColor, 1), 100, 100, Sec_x, Sec_y);
            PictureBox1.Image = this.image;
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
            // Forces an immediate repaint instead of waiting for the next paint message.
            PictureBox1.Refresh();
        }
        [Description("Valor para la hora")]
        public float Hours
        {
            get
            {
                return this.value_h;
            }
            set
            {
                // Degrees times 0.017453292 gives radians, and Minutes/120 adds a further offset
                // in radians. Example: Hours 3 with Minutes 0 gives phi 1.5708, so the tip is at
                // (150,100), right of centre.
                float phi = (float)(value * 30.0f * 0.017453292 + this.Minutes / 120f);
                // Y is negated because screen y grows downward; angle 0 points straight up to 12.
                // The hour hand is 50 pixels long, shorter than the 70 of the other two.
                Hora_y = Convert.ToSingle(-(Math.Cos(phi) * 50) + 100);
                Hora_x = Convert.ToSingle(Math.Sin(phi) * 50 + 100);
                this.value_h = value;
                this.Draw();
            }
        }
        [Description("Valor para los minutos")]
        public float Minutes
        {
            get
            {
                return this.value_m;
            }
            set
            {
                // Six degrees per unit. Example: 15 gives phi π/2 and a tip of (170,100). The hour
                // hand is not recomputed here, so its minute offset updates only when Hours is set
                // again.
                float phi = (float)(value * 6.0f * 0.017453292);
                Min_y = Convert.ToSingle(-(Math.Cos(phi) * 70) + 100);
                Min_x = Convert.ToSingle(Math.Sin(phi) * 70 + 100);
                this.value_m = value;
                this.Draw();
            }
        }
        [Description("Valor para la segundos")]
        public float Seconds
        {
            get
            {
                return this.value_s;
            }
            set
            {
                // Same angle and 70-pixel length as the minute hand; only the pen width of 1 in
                // Draw tells them apart.
                float phi = (float)(value * 6.0f * 0.017453292);
                Sec_y = Convert.ToSingle(-(Math.Cos(phi) * 70) + 100);
                Sec_x = Convert.ToSingle(Math.Sin(phi) * 70 + 100);
                this.value_s = value;
                this.Draw();
            }
        }
        [Description("Valor para la hora de tipo string (hh:mm:ss)")]
        public string setTimeString
        {
            get
            {
                return this.value_hor;
            }
            set
            {
                // Stored before parsing, so if parsing throws, the getter still returns the text
                // that failed.
                this.value_hor = value;
                char[] separator = { ':' };
                // Fewer than three parts makes the indexing below throw IndexOutOfRangeException.
                // Parts after the third are ignored.
                string[] val = value.Split(separator);
                string H = val[0];
                string M = val[1];
                string S = val[2];
                // Minutes is set before Hours because the hour angle uses the current Minutes
                // value. Single.Parse follows the current culture and throws FormatException on
                // non-numeric parts.
                this.Minutes = Single.Parse(M);
                this.Hours = Single.Parse(H);
                this.Seconds = Single.Parse(S);
                // Each setter above has already redrawn, so one string assignment rebuilds the
                // bitmap four times.
                this.Draw();
            }
        }
        [Description("Color de fondo para la esfera del reloj")]
        public Color SphereBackColor
        {
            get
            {
                return this.f_esfera;
            }
            set
            {
                this.f_esfera = value;
                this.Draw();
            }
        }
        [Description("Color del borde de la esfera del reloj")]
        public Color SphereBorderColor
        {
            get
            {
                return this.b_esfera;
            }
            set
            {
                this.b_esfera = value;
                this.Draw();
            }
        }
        [Description("Color de los separadores de hora")]
        public Color DividerHoursColor
        {
            get
            {
                return this.puntosHora;
            }
            set
            {
                this.puntosHora = value;
                this.Draw();
            }
        }
        [Description("Color de los números de las horas")]
        public Color NumbersHoursColor
        {
            get
            {
                return this.ColorNum;
            }
            set
            {
                this.ColorNum = value;
                this.Draw();
            }
        }
        [Description("Color de la saeta de los segundos")]
        public Color ArrowSecondsColor
        {
            get
            {
                return this.SaetaSegundos;
            }
            set
            {
                this.SaetaSegundos = value;
                this.Draw();
            }
        }
        [Description("Color de la saeta de las horas")]
        public Color ArrowHoursColor
        {
            get
            {
                return this.SaetaHora;
            }
            set
            {
                this.SaetaHora = value;
                this.Draw();
            }
        }
        [Description("Color de la saeta de los minutos")]
        public Color ArrowMinutesColor
        {
            get
            {
                return this.SaetaMin;
            }
            set
            {
                this.SaetaMin = value;
                this.Draw();
            }
        }
        [Description("Formato se separadores para el reloj")]
        public EnumNumbersHoursType NumbersHoursType
        {
            get
            {
                return this._tipoNumeros;
            }
            set
            {
                this._tipoNumeros = value;
                this.Draw();
            }
        }
        [Description("¿Debe activarse el reloj, mostrando la fecha actual?")]
        public bool ClockEnable
        {
            get
            {
                return this._timerstatus;
            }
            set
            {
                this._timerstatus = value;
            }
        }
    }
}
