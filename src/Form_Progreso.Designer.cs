namespace InstaladorSoltenix
{
    partial class Form_Progreso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Progreso));
            this.panel1 = new System.Windows.Forms.Panel();
            this.LogoLanveRix = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_instalar = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.progressBarDescarga = new System.Windows.Forms.ProgressBar();
            this.lab_progreso = new System.Windows.Forms.Label();
            this.textBox_Progreso = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoLanveRix)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LogoLanveRix);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 50);
            this.panel1.TabIndex = 0;
            // 
            // LogoLanveRix
            // 
            this.LogoLanveRix.Image = global::InstaladorSoltenix.Properties.Resources.LogoLanveRix_Dark;
            this.LogoLanveRix.Location = new System.Drawing.Point(634, 0);
            this.LogoLanveRix.Name = "LogoLanveRix";
            this.LogoLanveRix.Size = new System.Drawing.Size(126, 50);
            this.LogoLanveRix.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoLanveRix.TabIndex = 1;
            this.LogoLanveRix.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(63, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "- Analizador de Legibilidad en Espacios Urbanos";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "SOLTENIX";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(236, 413);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 45);
            this.button1.TabIndex = 4;
            this.button1.Text = "< Regresar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_instalar
            // 
            this.btn_instalar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_instalar.Location = new System.Drawing.Point(352, 413);
            this.btn_instalar.Name = "btn_instalar";
            this.btn_instalar.Size = new System.Drawing.Size(117, 45);
            this.btn_instalar.TabIndex = 5;
            this.btn_instalar.Text = "Siguiente >";
            this.btn_instalar.UseVisualStyleBackColor = true;
            this.btn_instalar.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(120, 413);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 45);
            this.button3.TabIndex = 6;
            this.button3.Text = "Salir";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(218, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "Progreso de la Instalación";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox_Progreso);
            this.panel2.Controls.Add(this.lab_progreso);
            this.panel2.Controls.Add(this.progressBarDescarga);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btn_instalar);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(282, 79);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 470);
            this.panel2.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(324, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Espere mientra trabajamos en instalar SOLTENIX Versión ";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::InstaladorSoltenix.Properties.Resources.Caracas;
            this.pictureBox2.Location = new System.Drawing.Point(-13, 68);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(826, 509);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // progressBarDescarga
            // 
            this.progressBarDescarga.Location = new System.Drawing.Point(16, 359);
            this.progressBarDescarga.Name = "progressBarDescarga";
            this.progressBarDescarga.Size = new System.Drawing.Size(406, 24);
            this.progressBarDescarga.TabIndex = 11;
            // 
            // lab_progreso
            // 
            this.lab_progreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lab_progreso.Location = new System.Drawing.Point(428, 359);
            this.lab_progreso.Name = "lab_progreso";
            this.lab_progreso.Size = new System.Drawing.Size(41, 24);
            this.lab_progreso.TabIndex = 12;
            this.lab_progreso.Text = "100%";
            this.lab_progreso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_Progreso
            // 
            this.textBox_Progreso.Location = new System.Drawing.Point(16, 76);
            this.textBox_Progreso.Multiline = true;
            this.textBox_Progreso.Name = "textBox_Progreso";
            this.textBox_Progreso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Progreso.Size = new System.Drawing.Size(453, 264);
            this.textBox_Progreso.TabIndex = 13;
            // 
            // Form_Progreso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_Progreso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOLTENIX - Instalador";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoLanveRix)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox LogoLanveRix;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_instalar;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_progreso;
        private System.Windows.Forms.ProgressBar progressBarDescarga;
        private System.Windows.Forms.TextBox textBox_Progreso;
    }
}
