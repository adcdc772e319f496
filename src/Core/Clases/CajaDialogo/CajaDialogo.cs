/*
 * Shows the ERP's modal message dialogs on a hand-built Form. Each public method picks a title,
 * icon and button set and passes them to Mostrar. Mostrar lays out a fixed 420 by 150 window,
 * blocks until it closes and returns the DialogResult of the button pressed, which only Question
 * passes back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Core.Clases.CajaDialogo
{
    /// <summary>
    /// Cajas de mensaje del ERP: error (con el detalle de la excepción), información y pregunta Sí/No.
    /// </summary>
    public static class CajaDialogo
    {
        public static void Error(string pMensaje)
        {
            Mostrar(pMensaje, "Error", MessageBoxButtons.OK, SystemIcons.Error);
        }

        public static void Error(string pMensaje, Exception pEx)
        {
            // The two line breaks leave a blank line between the caller's text and the exception's
            // Message; the stack trace and inner exceptions are not shown.
            Mostrar(pMensaje + Environment.NewLine + Environment.NewLine + pEx.Message, "Error", MessageBoxButtons.OK, SystemIcons.Error);
        }

        public static void Information(string pMensaje)
        {
            Mostrar(pMensaje, "Información", MessageBoxButtons.OK, SystemIcons.Information);
        }

        public static DialogResult Question(string pMensaje)
        {
            // Closing the window from its title bar gives DialogResult.Cancel, so callers should
            // test for Yes rather than for anything other than No.
            return Mostrar(pMensaje, "Pregunta", MessageBoxButtons.YesNo, SystemIcons.Question);
        }

        static DialogResult Mostrar(string pMensaje, string pTitulo, MessageBoxButtons pBotones, Icon pIcono)
        {
            // ShowDialog does not dispose the form when it closes, so the using block releases it
            // and its controls once the result has been read.
            using (Form Caja = new Form())
            {
                Caja.Text            = pTitulo;
                Caja.FormBorderStyle = FormBorderStyle.FixedDialog;
                Caja.StartPosition   = FormStartPosition.CenterScreen;
                Caja.MinimizeBox     = Caja.MaximizeBox = false;
                Caja.ClientSize      = new Size(420, 150);

                PictureBox Icono = new PictureBox { Image = pIcono.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) };
                Label lblMensaje = new Label { Name = "lblMensaje", Text = pMensaje, Location = new Point(56, 12), Size = new Size(352, 90) };
                Caja.Controls.Add(Icono);
                Caja.Controls.Add(lblMensaje);

                if (pBotones == MessageBoxButtons.YesNo)
                {
                    Caja.Controls.Add(Boton("&Sí", DialogResult.Yes, 232));
                    Caja.Controls.Add(Boton("&No", DialogResult.No, 322));
                }
                else
                {
                    // Only the single-button dialog sets AcceptButton, so Enter closes it with OK;
                    // the Yes/No pair has neither a default nor a cancel button.
                    Button Aceptar = Boton("&Aceptar", DialogResult.OK, 322);
                    Caja.Controls.Add(Aceptar);
                    Caja.AcceptButton = Aceptar;
                }

                return Caja.ShowDialog();
            }
        }

        static Button Boton(string pTexto, DialogResult pResultado, int pX)
        {
            // Buttons at x 322 end at 408, leaving on the right the same 12-pixel margin that the
            // icon has on the left.
            return new Button { Text = pTexto, DialogResult = pResultado, Location = new Point(pX, 112), Size = new Size(86, 26) };
        }
    }
}
