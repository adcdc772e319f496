namespace Administracion_de_Ruteros
{
    partial class cTareaSeleccion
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cmdTarea = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdTarea
            // 
            this.cmdTarea.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.cmdTarea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdTarea.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTarea.Image = global::Administracion_de_Ruteros.Properties.Resources.Document_scheduled_tasks_icon;
            this.cmdTarea.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTarea.Location = new System.Drawing.Point(0, 0);
            this.cmdTarea.Name = "cmdTarea";
            this.cmdTarea.Size = new System.Drawing.Size(262, 76);
            this.cmdTarea.TabIndex = 0;
            this.cmdTarea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTarea.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdTarea.UseVisualStyleBackColor = false;
            this.cmdTarea.Click += new System.EventHandler(this.cmdTarea_Click);
            // 
            // cTareaSeleccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdTarea);
            this.Name = "cTareaRutero";
            this.Size = new System.Drawing.Size(262, 76);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdTarea;
    }
}
