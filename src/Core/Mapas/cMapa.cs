// Sustituto simple del mapa del ERP: el renderizador de mapas no se reconstruye. Este control
// dibuja en un panel los puntos por latitud y longitud, con su nombre, sobre una cuadrícula; con
// Habilitado_Para_PintarPunto el usuario pinta un punto nuevo con un clic.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Core.Mapas
{
    /// <summary>
    /// Keeps its points in insertion order and recomputes the visible box from all of them on every
    /// paint and click, so adding one point can shift and rescale all the others.
    /// </summary>
    public class cMapa : Panel
    {
        public class Punto
        {
            public string Nombre;
            public double Latitud;
            public double Longitud;
        }

        /// <summary>
        /// Callers may change this list directly, but only Agregar and Limpiar also call Invalidate
        /// to repaint.
        /// </summary>
        public readonly List<Punto> Puntos = new List<Punto>();
        public bool Habilitado_Para_PintarPunto { get; set; } = true;
        /// <summary>Une los puntos en su orden, como el recorrido de un rutero.</summary>
        public bool Ruta { get; set; }

        /// <summary>
        /// Padded bounds in degrees; they are valid only after Limites has run on a non-empty list.
        /// </summary>
        double LatMin, LatMax, LonMin, LonMax;
        const int Margen = 40;

        public cMapa()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(232, 240, 226);
        }

        public void Agregar(string pNombre, double pLatitud, double pLongitud)
        {
            Puntos.Add(new Punto { Nombre = pNombre, Latitud = pLatitud, Longitud = pLongitud });
            Invalidate();
        }

        public void Limpiar()
        {
            Puntos.Clear();
            Invalidate();
        }

        void Limites()
        {
            // Each axis is widened on both sides by 10% of its span, and by at least 0.005
            // degrees, so a single point or a shared latitude never leaves a zero span to divide
            // by. For example, latitudes 10.00 to 10.02 pad by 0.005 and become 9.995 to 10.025.
            double Pad(double min, double max) => Math.Max((max - min) * 0.1, 0.005);
            LatMin = Puntos.Min(p => p.Latitud); LatMax = Puntos.Max(p => p.Latitud);
            LonMin = Puntos.Min(p => p.Longitud); LonMax = Puntos.Max(p => p.Longitud);
            double a = Pad(LatMin, LatMax), b = Pad(LonMin, LonMax);
            LatMin -= a; LatMax += a; LonMin -= b; LonMax += b;
        }

        /// <summary>
        /// Maps degrees to pixels inside the margin, with latitude inverted so that north is up;
        /// with Width 634 the drawable width is 554, so a longitude halfway across lands at x 317.
        /// </summary>
        PointF Pantalla(Punto p) => new PointF(
            Margen + (float)((p.Longitud - LonMin) / (LonMax - LonMin)) * (Width - 2 * Margen),
            Margen + (float)((LatMax - p.Latitud) / (LatMax - LatMin)) * (Height - 2 * Margen));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Integer division spreads eleven lines on each axis from the margin to Width minus
            // the margin, and they are drawn even when there are no points.
            for (int i = 0; i <= 10; i++)
            {
                g.DrawLine(Pens.LightGray, Margen + i * (Width - 2 * Margen) / 10, 0, Margen + i * (Width - 2 * Margen) / 10, Height);
                g.DrawLine(Pens.LightGray, 0, Margen + i * (Height - 2 * Margen) / 10, Width, Margen + i * (Height - 2 * Margen) / 10);
            }
            if (Puntos.Count == 0)
            {
                g.DrawString("Sin posiciones para mostrar", Font, Brushes.Gray, Margen, Margen);
                return;
            }
            // Must run before Pantalla, whose output depends on these bounds; the empty check
            // above keeps Min and Max off an empty list, where they would throw.
            Limites();
            g.DrawString(string.Format("Lat {0:0.0000} a {1:0.0000}   Lon {2:0.0000} a {3:0.0000}", LatMin, LatMax, LonMin, LonMax), Font, Brushes.Gray, 4, 4);
            if (Ruta && Puntos.Count > 1)
                using (Pen Linea = new Pen(Color.SteelBlue, 2))
                    g.DrawLines(Linea, Puntos.Select(Pantalla).ToArray());
            foreach (Punto p in Puntos)
            {
                PointF c = Pantalla(p);
                g.FillEllipse(Brushes.Red, c.X - 6, c.Y - 6, 12, 12);
                g.DrawEllipse(Pens.DarkRed, c.X - 6, c.Y - 6, 12, 12);
                g.DrawString(p.Nombre, Font, Brushes.Black, c.X + 8, c.Y - 8);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!Habilitado_Para_PintarPunto || Puntos.Count == 0) return;
            Limites();
            // Inverts Pantalla for the click position, so a click in the margin gives coordinates
            // just outside the current bounds; the new point is named with its own coordinates to
            // six decimals.
            double Lat = LatMax - (double)(e.Y - Margen) / (Height - 2 * Margen) * (LatMax - LatMin);
            double Lon = LonMin + (double)(e.X - Margen) / (Width - 2 * Margen) * (LonMax - LonMin);
            Agregar(string.Format("{0:0.000000}, {1:0.000000}", Lat, Lon), Lat, Lon);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
    }
}
