// Stands in for GrapeCity ActiveReports (section reports): SectionReport with its sections and
// controls, page settings and style sheet; Run() lays the sections out into the pages of its Document,
// and PrintExtension.Print sends those pages to Document.Printer through System.Drawing.Printing.
// Sizes and positions are in inches, as in the report designer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class SectionReport : Component, ISupportInitialize
    {
        public List<SectionReportModel.Section> Sections { get; } = new List<SectionReportModel.Section>();
        public PageSettings PageSettings { get; } = new PageSettings();
        public List<DDCssLib.StyleSheetRule> StyleSheet { get; } = new List<DDCssLib.StyleSheetRule>();
        public SectionDocument Document { get; } = new SectionDocument();
        /// <summary>A DataTable or DataView: Detail repeats once per row. Without it Detail runs once.</summary>
        public object DataSource { get; set; }
        public bool MasterReport { get; set; }
        /// <summary>
        /// Only stored here: Run places each control by its own Left and Width and never limits it
        /// to this width, unlike ActiveReports, where it sets the printable width of the report's
        /// sections.
        /// </summary>
        public float PrintWidth { get; set; }
        public PictureAlignment WatermarkAlignment { get; set; }
        public SizeModes WatermarkSizeMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public void Run()
        {
            Document.Pages.Clear();
            Document.Printer.DocumentName = GetType().Name;
            float fondo = PageSettings.PaperHeight - PageSettings.Margins.Bottom;
            var cabecera = Sections.OfType<PageHeader>().FirstOrDefault();
            var pie = Sections.OfType<PageFooter>().FirstOrDefault();
            IEnumerable<DataRow> filas = DataSource is DataTable t ? t.Rows.Cast<DataRow>()
                : DataSource is DataView v ? v.Cast<DataRowView>().Select(r => r.Row) : new DataRow[] { null };
            Page pagina = null;
            DataRow fila = null;
            float y = 0;

            void Abrir()
            {
                pagina = new Page(PageSettings.PaperWidth, PageSettings.PaperHeight);
                Document.Pages.Add(pagina);
                y = PageSettings.Margins.Top;
            }
            void Cerrar()
            {
                if (pie == null) return;
                y = fondo - pie.Height;
                Poner(pie);
            }
            void Colocar(SectionReportModel.Section s)
            {
                if (s == null || !s.Preparar(fila)) return;
                if (y + s.Height > fondo - (pie?.Height ?? 0) && y > PageSettings.Margins.Top + (cabecera?.Height ?? 0))
                {
                    Cerrar();
                    Abrir();
                    if (cabecera != null && cabecera.Preparar(fila)) Poner(cabecera);
                }
                Poner(s);
            }
            void Poner(SectionReportModel.Section s)
            {
                foreach (ARControl c in s.Controls.Where(c => c.Visible))
                    pagina.Elementos.Add(c.Copia(PageSettings.Margins.Left, y, Estilo(c)));
                y += s.Height;
            }

            Abrir();
            List<DataRow> todas = filas.ToList();
            fila = todas.FirstOrDefault();
            Colocar(Sections.OfType<ReportHeader>().FirstOrDefault());
            Colocar(cabecera);
            foreach (DataRow f in todas) { fila = f; Colocar(Sections.OfType<Detail>().FirstOrDefault()); }
            Colocar(Sections.OfType<ReportFooter>().FirstOrDefault());
            if (pie != null && pie.Preparar(fila)) Cerrar();
        }

        /// <summary>The control's Style over its class rule (and that rule's parents) from StyleSheet.</summary>
        Dictionary<string, string> Estilo(ARControl c)
        {
            var reglas = new List<DDCssLib.StyleSheetRule>();
            for (var r = StyleSheet.FirstOrDefault(x => x.Name == c.ClassName); r != null && !reglas.Contains(r);
                 r = StyleSheet.FirstOrDefault(x => x.Name == r.Parent))
                reglas.Insert(0, r);
            var estilo = new Dictionary<string, string>();
            foreach (string css in reglas.Select(r => r.Declaraciones).Concat(new[] { c.Style }))
                foreach (string parte in (css ?? "").Split(';'))
                {
                    int i = parte.IndexOf(':');
                    string valor = i > 0 ? parte.Substring(i + 1).Trim() : "";
                    if (valor != "" && valor != "inherit") estilo[parte.Substring(0, i).Trim().ToLowerInvariant()] = valor;
                }
            return estilo;
        }
    }

    public class PageSettings
    {
        public bool DefaultPaperSize { get; set; }
        public Margenes Margins { get; } = new Margenes();
        public float PaperHeight { get; set; } = 11F;
        public float PaperWidth { get; set; } = 8.5F;
        /// <summary>
        /// Only stored here: Run and Print take the page size from PaperWidth and PaperHeight, so
        /// setting a PaperKind changes neither, unlike ActiveReports, where the paper kind picks
        /// the paper.
        /// </summary>
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
    }

    public class Margenes
    {
        public float Top { get; set; } = 1F;
        public float Bottom { get; set; } = 1F;
        public float Left { get; set; } = 1F;
        public float Right { get; set; } = 1F;
    }

    public static class PrintExtension
    {
        /// <summary>Prints the pages on Document.Printer, each on paper of the page's size.</summary>
        public static void Print(SectionDocument document, bool showPrintDialog, bool showProgressDialog)
        {
            if (document.Pages.Count == 0) return;
            var ajustes = document.Printer.DefaultPageSettings;
            ajustes.PaperSize = new System.Drawing.Printing.PaperSize("Reporte", (int)(document.Pages[0].Width * 100), (int)(document.Pages[0].Height * 100));
            ajustes.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            document.Printer.Print();
        }
    }
}

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument
    {
        public PagesCollection Pages { get; } = new PagesCollection();
        public Printer Printer { get; } = new Printer();

        public SectionDocument()
        {
            int i = 0;
            Printer.BeginPrint += (s, e) => i = 0;
            // Mono's printing Graphics misplaces text, so each page goes to the printer as a picture.
            Printer.PrintPage += (s, e) =>
            {
                Page p = Pages[i++];
                using (Bitmap b = p.Imagen(200F)) e.Graphics.DrawImage(b, 0F, 0F, p.Width * 100F, p.Height * 100F);
                e.HasMorePages = i < Pages.Count;
            };
        }
    }

    public class Printer : System.Drawing.Printing.PrintDocument
    {
        public string PrinterName
        {
            get { return PrinterSettings.PrinterName; }
            set { PrinterSettings.PrinterName = value; }
        }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    public class PagesCollection : List<Page> { }

    /// <summary>One laid-out page: copies of the controls at their place on the paper.</summary>
    public class Page
    {
        internal readonly List<ARControl> Elementos = new List<ARControl>();
        public float Width { get; }
        public float Height { get; }
        internal Page(float ancho, float alto) { Width = ancho; Height = alto; }

        /// <summary>Draws the page; escala is units per inch.</summary>
        internal void Dibujar(Graphics g, float escala)
        {
            foreach (ARControl c in Elementos) c.Dibujar(g, escala);
        }

        /// <summary>The page as a white picture of ppp dots per inch (fonts are sized at 96, then scaled).</summary>
        public Bitmap Imagen(float ppp = 96F)
        {
            var bmp = new Bitmap((int)(Width * ppp), (int)(Height * ppp));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.ScaleTransform(ppp / 96F, ppp / 96F);
                Dibujar(g, 96F);
            }
            return bmp;
        }
    }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public enum SizeModes { Clip, Stretch, Zoom }
    public enum PictureAlignment { Center }

    public abstract class Section : Component
    {
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public List<ARControl> Controls { get; } = new List<ARControl>();
        /// <summary>Raised before the section is laid out, after its bound fields took the row's values.</summary>
        public event EventHandler Format;

        internal bool Preparar(DataRow fila)
        {
            foreach (TextBox t in Controls.OfType<TextBox>())
                if (fila != null && !string.IsNullOrEmpty(t.DataField) && fila.Table.Columns.Contains(t.DataField))
                {
                    object v = fila[t.DataField];
                    t.Text = v is IFormattable f && !string.IsNullOrEmpty(t.OutputFormat) ? f.ToString(t.OutputFormat, null) : Convert.ToString(v);
                }
            Format?.Invoke(this, EventArgs.Empty);
            return Visible;
        }
    }

    public class Detail : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }
    public class PageHeader : Section { }
    public class PageFooter : Section { }

    public abstract class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public string Style { get; set; } = "";
        public string ClassName { get; set; } = "Normal";
        public string HyperLink { get; set; }
        internal Dictionary<string, string> estilo = new Dictionary<string, string>();
        public void BeginInit() { }
        public void EndInit() { }

        internal virtual ARControl Copia(float x, float y, Dictionary<string, string> pEstilo)
        {
            var c = (ARControl)MemberwiseClone();
            c.Left += x;
            c.Top += y;
            c.estilo = pEstilo;
            return c;
        }

        internal RectangleF Area(float e) => new RectangleF(Left * e, Top * e, Width * e, Height * e);

        internal Color Color(string clave, Color otro) =>
            estilo.TryGetValue(clave, out string v) ? ColorTranslator.FromHtml(v) : otro;

        internal abstract void Dibujar(Graphics g, float e);
    }

    public abstract class ControlDeTexto : ARControl
    {
        public string Text { get; set; }

        internal override void Dibujar(Graphics g, float e)
        {
            estilo.TryGetValue("font-family", out string familia);
            estilo.TryGetValue("font-size", out string tamano);
            FontStyle tipo = (Es("font-weight", "bold") ? FontStyle.Bold : 0) | (Es("font-style", "italic") ? FontStyle.Italic : 0)
                           | (Es("text-decoration", "underline") ? FontStyle.Underline : 0);
            RectangleF r = Area(e);
            if (estilo.ContainsKey("background-color"))
                using (var fondo = new SolidBrush(Color("background-color", System.Drawing.Color.White))) g.FillRectangle(fondo, r);
            using (var fuente = new Font(familia ?? "Arial", tamano == null ? 10F : float.Parse(tamano.Replace("pt", ""), System.Globalization.CultureInfo.InvariantCulture), tipo))
            using (var pincel = new SolidBrush(Color("color", System.Drawing.Color.Black)))
            using (var formato = new StringFormat { Alignment = Alinear("text-align", "center", "right"), LineAlignment = Alinear("vertical-align", "middle", "bottom") })
                g.DrawString(Text ?? "", fuente, pincel, r, formato);
        }

        bool Es(string clave, string valor) => estilo.TryGetValue(clave, out string v) && v.Equals(valor, StringComparison.OrdinalIgnoreCase);
        StringAlignment Alinear(string clave, string centro, string fin) =>
            Es(clave, centro) ? StringAlignment.Center : Es(clave, fin) ? StringAlignment.Far : StringAlignment.Near;
    }

    public class Label : ControlDeTexto { }

    public class TextBox : ControlDeTexto
    {
        /// <summary>Column of the report's DataSource whose value the box shows.</summary>
        public string DataField { get; set; }
        public string OutputFormat { get; set; }
    }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        public SizeModes SizeMode { get; set; } = SizeModes.Clip;
        public Stream ImageData
        {
            get { return null; }
            set { if (value != null) Image = Image.FromStream(value); }
        }

        internal override void Dibujar(Graphics g, float e)
        {
            if (Image == null) return;
            RectangleF r = Area(e);
            if (SizeMode == SizeModes.Zoom)
            {
                float k = Math.Min(r.Width / Image.Width, r.Height / Image.Height);
                r = new RectangleF(r.X + (r.Width - Image.Width * k) / 2, r.Y + (r.Height - Image.Height * k) / 2, Image.Width * k, Image.Height * k);
            }
            else if (SizeMode == SizeModes.Clip)
            {
                g.SetClip(r);
                r.Size = new SizeF(Image.Width * e / Image.HorizontalResolution, Image.Height * e / Image.VerticalResolution);
            }
            g.DrawImage(Image, r);
            g.ResetClip();
        }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float Y1 { get; set; }
        public float X2 { get; set; }
        public float Y2 { get; set; }
        /// <summary>Thickness in points.</summary>
        public float LineWeight { get; set; } = 1F;

        internal override ARControl Copia(float x, float y, Dictionary<string, string> pEstilo)
        {
            var l = (Line)base.Copia(x, y, pEstilo);
            l.X1 += x; l.X2 += x; l.Y1 += y; l.Y2 += y;
            return l;
        }

        internal override void Dibujar(Graphics g, float e)
        {
            using (var lapiz = new Pen(System.Drawing.Color.Black, LineWeight * e / 72F))
                g.DrawLine(lapiz, X1 * e, Y1 * e, X2 * e, Y2 * e);
        }
    }
}

namespace GrapeCity.ActiveReports.Extensibility.Barcode
{
    // Only imported by cTareaRutero.cs and cTareaSeleccion.cs; no type of it is used.
    internal static class EspacioImportado { }
}

namespace DDCssLib
{
    /// <summary>A named style rule ("font-size: 10pt; ...") that controls of that ClassName take.</summary>
    public class StyleSheetRule
    {
        public string Declaraciones { get; }
        public string Name { get; }
        public string Parent { get; }

        public StyleSheetRule(string declaraciones, string name, string parent = null)
        {
            Declaraciones = declaraciones;
            Name = name;
            Parent = parent;
        }
    }
}
