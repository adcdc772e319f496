/*
 * Shows a filter entry as a fuse icon, a count and a name, and blinks the icon while the count is
 * nonzero. The count is kept only as label text, which Pro_Valor reads back. A timer set to 1000
 * ms in the designer redraws the icon and label colors on each tick from Pro_EsEspecial,
 * Pro_Valor, Pro_tipoColor and the blink phase. Setting Pro_EstaFiltrado repaints the name's
 * background at once. A special entry turns green through EvaluarValorEspecial or at the next
 * tick. Clicks on the icon or count raise OnSeleccionaFusible, and clicks on the name raise
 * OnSeleccionaTipoFiltroFusible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Administracion_de_Ruteros.V2.Controles
{
    public partial class ctlFusibleFiltrosTareas : UserControl
    {
        /// <summary>
        /// Blink phase kept between ticks: true means the next tick draws the white state, false
        /// the red one.
        /// </summary>
        bool v_Parpadeo_Rojo;
        #region "Procedimientos"
        public ctlFusibleFiltrosTareas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies Pro_Texto into the name label, so Pro_Texto must be set before this call. It
        /// overwrites any name set earlier through Pro_Nombre.
        /// </summary>
        public void CargarControl()
        {
            this.lblNombreFusible.Text = Pro_Texto;
            tmrParpadeo.Start();
            v_Parpadeo_Rojo = true;
        }

        /// <summary>
        /// Runs from the Pro_EstaFiltrado setter, so the name background follows each assignment at
        /// once: LightGray when filtered, Transparent otherwise.
        /// </summary>
        public void EvaluarEstadoFiltro()
        {
            if (Pro_EstaFiltrado)
            {
                this.lblNombreFusible.Appearance.BackColor = Color.LightGray;
            }
            else
            {
                this.lblNombreFusible.Appearance.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Acts only when Pro_EsEspecial is true. It never shows the count again; the next tick
        /// does that once the flag is false.
        /// </summary>
        public void EvaluarValorEspecial()
        {
            if (Pro_EsEspecial)
            {
                this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_verde;
                this.lblValor.Visible = false;
            }
        }
        #endregion

        #region "Eventos del control"
        public event EventHandler OnSeleccionaFusible;
        public event EventHandler OnSeleccionaTipoFiltroFusible;
        #endregion

        private int v_ValorAnterior = 0;
        private Boolean ValorDeEstaFiltrado = false;
        private Boolean ValorEsEspecial = false;
        #region "Propiedades del control"
        public string Pro_Texto { get; set; }
        /// <summary>
        /// Reads and writes the name label directly, with no backing field.
        /// </summary>
        public string Pro_Nombre
        {
            get
            {
                return this.lblNombreFusible.Text;
            }
            set
            {
                this.lblNombreFusible.Text = value;
            }
        }
        public int Pro_Valor
        {
            get
            {
                // Text that is not a whole number throws inside Convert and comes back as 0, so
                // "15" gives 15 and "x" gives 0.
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
                lblValor.Text = Convert.ToString(value);
                // Only positive values start the timer. The designer already enables it, and
                // nothing here stops it for zero.
                if (value > 0)
                {
                    tmrParpadeo.Start();
                }
            }
        }

        public enum FUSIBLE_COLOR { DEFAULT=0, ROJO }

        public bool Pro_EsVencido { get; set; }

        public FUSIBLE_COLOR Pro_tipoColor { set; get; }

        public Boolean Pro_EstaFiltrado
        {
            get
            {
                return ValorDeEstaFiltrado;

            }
            set
            {
                ValorDeEstaFiltrado = value;
                EvaluarEstadoFiltro();
            }
        }
        public Boolean Pro_EsEspecial
        {
            get
            {
                return ValorEsEspecial;

            }
            // Unlike Pro_EstaFiltrado, this setter does not repaint. The change shows when
            // EvaluarValorEspecial is called or at the next tick, up to a second later.
            set
            {
                ValorEsEspecial = value;

            }
        }

        #endregion


        private void tmrParpadeo_Tick(object sender, EventArgs e)
        {
            try
            {
                // A special entry takes precedence over the count: the icon turns green and the
                // count is hidden whatever Pro_Valor holds.
                if (Pro_EsEspecial)
                {
                    this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_verde;
                    this.lblValor.Visible=false;
                }
                else
                {
                    // Shows the count again, so an entry that stops being special gets its number
                    // back on the next tick.
                    this.lblValor.Visible=true;
                    // Any nonzero count blinks, negative ones included. With ROJO the tick leaves
                    // the current image and colors unchanged.
                    if (Pro_Valor != 0)
                    {
                        if (Pro_tipoColor == FUSIBLE_COLOR.DEFAULT)
                        {

                            switch (Pro_tipoColor)
                            {
                                case FUSIBLE_COLOR.DEFAULT:
                                    this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_blanco;
                                    this.lblValor.BackColor = System.Drawing.Color.White;
                                    this.lblValor.ForeColor = System.Drawing.Color.Black;
                                    break;

                                case FUSIBLE_COLOR.ROJO:
                                    this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_rojo;
                                    this.lblValor.BackColor = System.Drawing.Color.Red;
                                    this.lblValor.ForeColor = System.Drawing.Color.White;
                                    break;

                            }


                            // Trace: with the phase true, the tick draws the white icon with a
                            // white label and black text, then sets false. The next tick draws the
                            // red icon with a red label and white text, then sets true, so each
                            // state lasts one second.
                            if (v_Parpadeo_Rojo)
                            {
                                v_Parpadeo_Rojo = false;
                                this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_blanco;
                                this.lblValor.BackColor = System.Drawing.Color.White;
                                this.lblValor.ForeColor = System.Drawing.Color.Black;


                            }
                            else
                            {
                                this.pic_circulo.Image = Administracion_de_Ruteros.Properties.Resources.fusible_rojo;
                                this.lblValor.BackColor = System.Drawing.Color.Red;
                                this.lblValor.ForeColor = System.Drawing.Color.White;
                                v_Parpadeo_Rojo = true;

                            }

                        }
                    }
                    else
                    {
                        // A zero count redraws the resting white state on every tick, which ends a
                        // red phase left by an earlier nonzero count.
                        pic_circulo.Image = Properties.Resources.fusible_blanco;
                        lblValor.BackColor = Color.White;
                        lblValor.ForeColor = Color.Black;
                    }
                }
               
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handlers receive the inner PictureEdit as sender, not this user control.
        /// </summary>
        private void pic_circulo_Click(object sender, EventArgs e)
        {
            OnSeleccionaFusible?.Invoke(sender, e);
        }

        /// <summary>
        /// The name label raises its own event, separate from the icon and count.
        /// </summary>
        private void lblNombreFusible_Click(object sender, EventArgs e)
        {
            OnSeleccionaTipoFiltroFusible?.Invoke(sender, e);
        }

      

        /// <summary>
        /// Clicking the count behaves like clicking the icon and passes the Label as sender.
        /// </summary>
        private void lblValor_Click_1(object sender, EventArgs e)
        {
            OnSeleccionaFusible?.Invoke(sender, e);
        }
    }
}
