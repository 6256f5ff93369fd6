namespace DesktopTest.UI
{
    partial class DesktopForm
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
            this.btnTestConsole = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTestConsole
            // 
            this.btnTestConsole.Location = new System.Drawing.Point(178, 13);
            this.btnTestConsole.Name = "btnTestConsole";
            this.btnTestConsole.Size = new System.Drawing.Size(106, 23);
            this.btnTestConsole.TabIndex = 0;
            this.btnTestConsole.Text = "Test Console";
            this.btnTestConsole.UseVisualStyleBackColor = true;
            this.btnTestConsole.Click += new System.EventHandler(this.btnTestConsole_Click);
            // 
            // DesktopForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.btnTestConsole);
            this.Name = "DesktopForm";
            this.Text = "DesktopForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTestConsole;
    }
}
