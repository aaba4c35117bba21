namespace NamedPipeClient
{
    partial class Demo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOrder1 = new System.Windows.Forms.Button();
            this.btnOrder4 = new System.Windows.Forms.Button();
            this.btnOrder3 = new System.Windows.Forms.Button();
            this.btnOrder2 = new System.Windows.Forms.Button();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnOrder1
            // 
            this.btnOrder1.Location = new System.Drawing.Point(12, 12);
            this.btnOrder1.Name = "btnOrder1";
            this.btnOrder1.Size = new System.Drawing.Size(103, 23);
            this.btnOrder1.TabIndex = 0;
            this.btnOrder1.Text = "Place Request - 1";
            this.btnOrder1.UseVisualStyleBackColor = true;
            this.btnOrder1.Click += new System.EventHandler(this.btnOrder1_Click);
            // 
            // btnOrder4
            // 
            this.btnOrder4.Location = new System.Drawing.Point(380, 12);
            this.btnOrder4.Name = "btnOrder4";
            this.btnOrder4.Size = new System.Drawing.Size(124, 23);
            this.btnOrder4.TabIndex = 1;
            this.btnOrder4.Text = "Place - Request -4";
            this.btnOrder4.UseVisualStyleBackColor = true;
            this.btnOrder4.Click += new System.EventHandler(this.btnOrder4_Click);
            // 
            // btnOrder3
            // 
            this.btnOrder3.Location = new System.Drawing.Point(247, 12);
            this.btnOrder3.Name = "btnOrder3";
            this.btnOrder3.Size = new System.Drawing.Size(127, 23);
            this.btnOrder3.TabIndex = 2;
            this.btnOrder3.Text = "Place - Request -3";
            this.btnOrder3.UseVisualStyleBackColor = true;
            this.btnOrder3.Click += new System.EventHandler(this.btnOrder3_Click);
            // 
            // btnOrder2
            // 
            this.btnOrder2.Location = new System.Drawing.Point(121, 12);
            this.btnOrder2.Name = "btnOrder2";
            this.btnOrder2.Size = new System.Drawing.Size(120, 23);
            this.btnOrder2.TabIndex = 3;
            this.btnOrder2.Text = "Place - Request -2 ";
            this.btnOrder2.UseVisualStyleBackColor = true;
            this.btnOrder2.Click += new System.EventHandler(this.btnOrder2_Click);
            // 
            // lstLog
            // 
            this.lstLog.FormattingEnabled = true;
            this.lstLog.Location = new System.Drawing.Point(12, 66);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(844, 485);
            this.lstLog.TabIndex = 4;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 562);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.btnOrder2);
            this.Controls.Add(this.btnOrder3);
            this.Controls.Add(this.btnOrder4);
            this.Controls.Add(this.btnOrder1);
            this.Name = "Form1";
            this.Text = "Name Pipe Client";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOrder1;
        private System.Windows.Forms.Button btnOrder4;
        private System.Windows.Forms.Button btnOrder3;
        private System.Windows.Forms.Button btnOrder2;
        private System.Windows.Forms.ListBox lstLog;
    }
}
