// Stand-in for the Stimulsoft report designer (Stimulsoft.Report.Design) that StiReport.Design()
// opens from the screens' "Diseño" button: the .mrt (plain form, see Definicion.cs) in an editable
// text box, written back with "Guardar".
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Stimulsoft.Report.Design
{
    internal class StiDesignerForm : Form
    {
        private readonly TextBox texto = new TextBox();
        private readonly string archivo;

        public StiDesignerForm(string archivo)
        {
            this.archivo = archivo;
            Text = "Diseño - " + archivo;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;

            texto.Multiline = true;
            texto.ScrollBars = ScrollBars.Both;
            texto.WordWrap = false;
            texto.AcceptsReturn = true;
            texto.AcceptsTab = true;
            texto.Dock = DockStyle.Fill;
            texto.Font = new Font(FontFamily.GenericMonospace, 10f);
            if (archivo != null && File.Exists(archivo))
                texto.Text = File.ReadAllText(archivo).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);

            texto.GotFocus += (s, e) => texto.Select(0, 0);

            var btnGuardar = new Button { Text = "Guardar", Dock = DockStyle.Bottom, Enabled = archivo != null };
            btnGuardar.Click += (s, e) => File.WriteAllText(archivo, texto.Text);
            Controls.Add(texto);
            Controls.Add(btnGuardar);
        }
    }
}
