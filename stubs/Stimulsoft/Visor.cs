// Stand-in for Stimulsoft Reports' preview window and viewer (Stimulsoft.Report.Render.StiPreviewForm,
// Stimulsoft.Report.Viewer.StiViewerControl) and the StiButtonEditBase control (Stimulsoft.Controls)
// the cintillo screens create. The viewer shows the rendered report as text in a TextBox, with a
// button to print it and one to save it as text; the Show* switches the screens set are kept, and
// ShowSave / ShowStatusBar hide or show their parts.
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Preview;

namespace Stimulsoft.Report.Render
{
    public class StiPreviewForm : Form
    {
        public StiPreviewForm()
        {
            ViewerControl = new Stimulsoft.Report.Viewer.StiViewerControl();
            ViewerControl.Dock = DockStyle.Fill;
            Controls.Add(ViewerControl);
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public Stimulsoft.Report.Viewer.StiViewerControl ViewerControl { get; }
    }
}

namespace Stimulsoft.Report.Viewer
{
    public class StiViewerControl : UserControl
    {
        private readonly StiPreviewControl texto = new StiPreviewControl();
        private readonly ToolStrip barra = new ToolStrip();
        private readonly ToolStripButton btnGuardar = new ToolStripButton("Guardar");
        private readonly StatusStrip estado = new StatusStrip();
        private readonly ToolStripStatusLabel lblEstado = new ToolStripStatusLabel();

        public StiViewerControl()
        {
            var btnImprimir = new ToolStripButton("Imprimir");
            btnImprimir.Click += (s, e) => Report?.Print();
            btnGuardar.Click += Guardar;
            barra.Items.Add(btnImprimir);
            barra.Items.Add(btnGuardar);
            estado.Items.Add(lblEstado);
            Controls.Add(texto);
            Controls.Add(barra);
            Controls.Add(estado);
        }

        public StiReport Report { get; set; }

        public bool ShowCloseButton { get; set; } = true;
        public bool ShowDotMatrixModeButton { get; set; } = true;
        public bool ShowEditorTool { get; set; } = true;
        public bool ShowSave { get; set; } = true;
        public bool ShowOpen { get; set; } = true;
        public bool ShowPageControl { get; set; } = true;
        public bool ShowPageDelete { get; set; } = true;
        public bool ShowPageDesign { get; set; } = true;
        public bool ShowPageNew { get; set; } = true;
        public bool ShowSendEMail { get; set; } = true;
        public bool ShowStatusBar { get; set; } = true;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnGuardar.Visible = ShowSave;
            estado.Visible = ShowStatusBar;
            if (Report != null)
            {
                texto.Text = Report.Texto;
                lblEstado.Text = Report.Lineas.Count + " renglones";
            }
        }

        private void Guardar(object sender, EventArgs e)
        {
            using (var dialogo = new SaveFileDialog { Filter = "Texto (*.txt)|*.txt", FileName = "reporte.txt" })
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    Report?.ExportDocument(StiExportFormat.Text, dialogo.FileName);
        }
    }
}

namespace Stimulsoft.Report.Preview
{
    internal class StiPreviewControl : TextBox
    {
        public StiPreviewControl()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            Dock = DockStyle.Fill;
            Font = new Font(FontFamily.GenericMonospace, 10f);
            // the screens set RightToLeft on the window; the report text reads left to right
            RightToLeft = RightToLeft.No;
        }

        // read-only text: the cursor at the start, nothing selected
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Select(0, 0);
        }
    }
}

namespace Stimulsoft.Controls
{
    public class StiButtonEditBase : Control
    {
    }
}
