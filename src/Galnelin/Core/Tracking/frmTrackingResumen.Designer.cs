namespace Galnelin.Core.Tracking
{
    partial class frmTrackingResumen
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDocumento;
        private System.Windows.Forms.DataGridView grTracking;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFechaHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSucursal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblDocumento = new System.Windows.Forms.Label();
            this.grTracking = new System.Windows.Forms.DataGridView();
            this.colFechaHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSucursal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grTracking)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDocumento
            // 
            this.lblDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(640, 32);
            this.lblDocumento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grTracking
            // 
            this.grTracking.AllowUserToAddRows = false;
            this.grTracking.AllowUserToDeleteRows = false;
            this.grTracking.AutoGenerateColumns = false;
            this.grTracking.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grTracking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFechaHora,
            this.colEstado,
            this.colNombre,
            this.colSucursal});
            this.grTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTracking.Name = "grTracking";
            this.grTracking.ReadOnly = true;
            this.grTracking.RowHeadersVisible = false;
            this.grTracking.TabIndex = 0;
            // 
            // colFechaHora
            // 
            this.colFechaHora.DataPropertyName = "fecha_hora";
            this.colFechaHora.DefaultCellStyle.Format = "dd/MM/yyyy hh:mm:ss tt";
            this.colFechaHora.HeaderText = "Fecha y Hora";
            this.colFechaHora.Name = "colFechaHora";
            // 
            // colEstado
            // 
            this.colEstado.DataPropertyName = "estado";
            this.colEstado.FillWeight = 160F;
            this.colEstado.HeaderText = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colNombre
            // 
            this.colNombre.DataPropertyName = "nombre";
            this.colNombre.HeaderText = "Rutero / Empleado";
            this.colNombre.Name = "colNombre";
            // 
            // colSucursal
            // 
            this.colSucursal.DataPropertyName = "sucursal";
            this.colSucursal.FillWeight = 50F;
            this.colSucursal.HeaderText = "Sucursal";
            this.colSucursal.Name = "colSucursal";
            // 
            // frmTrackingResumen
            // 
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Controls.Add(this.grTracking);
            this.Controls.Add(this.lblDocumento);
            this.Name = "frmTrackingResumen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tracking del Documento";
            ((System.ComponentModel.ISupportInitialize)(this.grTracking)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
