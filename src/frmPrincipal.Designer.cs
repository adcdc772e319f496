namespace Administracion_de_Ruteros
{
    partial class frmPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.ckBloqueoUser = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // ckBloqueoUser
            // 
            this.ckBloqueoUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.ckBloqueoUser.Name = "ckBloqueoUser";
            this.ckBloqueoUser.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.ckBloqueoUser.Size = new System.Drawing.Size(1284, 22);
            this.ckBloqueoUser.TabIndex = 0;
            this.ckBloqueoUser.Text = "Bloquear usuario (pausa la recarga automática)";
            // 
            // frmPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(1284, 761);
            this.Controls.Add(this.ckBloqueoUser);
            this.IsMdiContainer = true;
            this.Name = "frmPrincipal";
            this.Text = "Galnelin ERP - Administración de Ruteros";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox ckBloqueoUser;
    }
}
