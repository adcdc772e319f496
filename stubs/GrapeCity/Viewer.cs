// Stands in for the GrapeCity ActiveReports Windows viewer: it shows the pages of a report's
// Document one under the other, in a scrolling panel, under a toolbar whose Print button (or Ctrl+P)
// prints the Document on its Printer.
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class Viewer : UserControl
    {
        SectionDocument documento;
        readonly Panel paginas = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public Viewer()
        {
            var barra = new ToolStrip();
            barra.Items.Add("Print", null, (s, e) => Imprimir());
            Controls.Add(paginas);
            Controls.Add(barra);
        }

        void Imprimir() => PrintExtension.Print(documento, false, false);

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != (Keys.Control | Keys.P)) return base.ProcessCmdKey(ref msg, keyData);
            Imprimir();
            return true;
        }

        /// <summary>
        /// Only stored in this stub: setting it does not move the view to that page, unlike the
        /// ActiveReports viewer.
        /// </summary>
        public int CurrentPage { get; set; }
        public int PreviewPages { get; set; }
        public Color PagesBackColor { get; set; } = Color.White;
        /// <summary>
        /// Only stored: this stub shows no sidebar, so its panels' settings have no effect.
        /// </summary>
        public BarraLateral Sidebar { get; } = new BarraLateral();

        public SectionDocument Document
        {
            get { return documento; }
            set
            {
                documento = value;
                paginas.Controls.Clear();
                int y = 10;
                foreach (Page p in documento.Pages)
                {
                    var hoja = new PictureBox { Image = p.Imagen(), BackColor = PagesBackColor, BorderStyle = BorderStyle.FixedSingle };
                    hoja.Size = hoja.Image.Size;
                    hoja.Location = new Point(10, y + paginas.AutoScrollPosition.Y);
                    paginas.Controls.Add(hoja);
                    y += hoja.Height + 10;
                }
            }
        }

        public class BarraLateral
        {
            public PanelLateral ParametersPanel { get; } = new PanelLateral();
            public PanelLateral SearchPanel { get; } = new PanelLateral();
            public PanelLateral ThumbnailsPanel { get; } = new PanelLateral();
            public PanelLateral TocPanel { get; } = new PanelLateral();
            public int Width { get; set; }
        }

        public class PanelLateral
        {
            public ContextMenu ContextMenu { get; set; }
            public int Width { get; set; }
            public string Text { get; set; }
        }
    }
}
