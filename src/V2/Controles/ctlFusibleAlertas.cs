/*
 * Shows a round fuse icon with a count that blinks while the count is nonzero. The count lives
 * only in the label text. Pro_Valor writes it and reads it back by parsing, and the timer reads it
 * every 500 ms to swap between the off and on images. The designer enables that timer.
 * v_Parpadeo_Rojo carries the blink phase from one tick to the next. Clicks on the picture or the
 * label are passed on as OnSeleccionaFusible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Administracion_de_Ruteros.V2.Controles
{
    public partial class ctlFusibleAlertas : UserControl
    {
        /// <summary>
        /// Blink phase kept between ticks: true means the next tick draws the off image with black
        /// text, false means it draws the on image with red text.
        /// </summary>
        bool v_Parpadeo_Rojo;
        #region "Procedimientos"
        public ctlFusibleAlertas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the phase so the first tick after loading draws the off state. Start keeps the
        /// timer running, since the designer already enables it.
        /// </summary>
        public void CargarControl()
        {
            tmrParpadeo.Start();
            v_Parpadeo_Rojo = true;
        }

        #endregion

        #region "Eventos del control"
        public event EventHandler OnSeleccionaFusible;
        #endregion

        private int v_ValorAnterior = 0;
        #region "Propiedades del control"
        public string Pro_Texto { get; set; }
        public int Pro_Valor
        {
            // Convert throws on text that is not a whole number and the catch turns that into 0,
            // so "7" gives 7 and "7a" gives 0.
            get
            {
                try
                {
                    return Convert.ToInt32(lblValor.Text);
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                // Only positive values start the timer. Zero or negative values leave it as it is,
                // and the tick handler itself draws the zero state.
                lblValor.Text = Convert.ToString(value);
                if (value > 0)
                {
                    tmrParpadeo.Start();
                }
            }
        }

        public enum FUSIBLE_COLOR { DEFAULT = 0, ROJO }

        public bool Pro_EsVencido { get; set; }

        public FUSIBLE_COLOR Pro_tipoColor { set; get; }

        #endregion

        private void lblValor_Click(object sender, EventArgs e)
        {
            OnSeleccionaFusible(sender, e);
        }

        private void tmrParpadeo_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any nonzero count blinks, negative ones included. With ROJO the tick changes
                // nothing, so the last drawn image stays.
                if (Pro_Valor != 0)
                {
                    if (Pro_tipoColor == FUSIBLE_COLOR.DEFAULT)
                    {

                        switch (Pro_tipoColor)
                        {
                            case FUSIBLE_COLOR.DEFAULT:
                                pic_circulo.Image = Properties.Resources.fusible_desactivado;
                                lblValor.ForeColor = Color.Black;
                                break;

                            case FUSIBLE_COLOR.ROJO:
                                pic_circulo.Image = Properties.Resources.fusible_activado;
                                lblValor.ForeColor = Color.Red;
                                break;

                        }


                        // Trace at 500 ms: after CargarControl the phase is true, so the first
                        // tick draws off/black and sets false. The second draws on/red and sets
                        // true, giving one full blink per second.
                        if (v_Parpadeo_Rojo)
                        {
                            v_Parpadeo_Rojo = false;
                            this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_desactivado;
                            this.lblValor.ForeColor = System.Drawing.Color.Black;


                        }
                        else
                        {
                            this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_activado;
                            this.lblValor.ForeColor = System.Drawing.Color.Red;
                            v_Parpadeo_Rojo = true;

                        }

                    }
                }
                else
                {
                    // A count of 0 redraws the resting off state on every tick, which also ends a
                    // blink left at the red phase.
                    pic_circulo.Image = Properties.Resources.fusible_desactivado;
                    lblValor.BackColor = Color.White;
                    lblValor.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
            }
        }

        private void pic_circulo_Click(object sender, EventArgs e)
        {
            // Handlers receive the inner PictureEdit as sender, not this user control.
            OnSeleccionaFusible?.Invoke(sender, e);
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            OnSeleccionaFusible?.Invoke(sender, e);
        }

        private void lblValor_Click_1(object sender, EventArgs e)
        {
            OnSeleccionaFusible?.Invoke(sender, e);
        }

        /// <summary>
        /// pic_circulo is docked to fill the control, so clicks on the picture or label reach those
        /// children and raise OnSeleccionaFusible. This handler passes a new object as sender, not
        /// the control.
        /// </summary>
        private void ctlFusibleAlertas_Click(object sender, EventArgs e)
        {
            ClickControl?.Invoke(new object(), new EventArgs());
        }

        #region Eventos
        public event EventHandler ClickControl;
        #endregion
    }
}
