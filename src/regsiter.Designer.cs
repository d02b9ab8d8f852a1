using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Hash_FLV_Converter
{
    partial class regsiter
    {
        private Label keylabel;
        private TextBox keytextBox;
        private Button registerbutton;
        private Button trybutton;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.keylabel = new System.Windows.Forms.Label();
            this.keytextBox = new System.Windows.Forms.TextBox();
            this.registerbutton = new System.Windows.Forms.Button();
            this.trybutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // keylabel
            // 
            this.keylabel.AutoSize = true;
            this.keylabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keylabel.Location = new System.Drawing.Point(12, 15);
            this.keylabel.Name = "keylabel";
            this.keylabel.Size = new System.Drawing.Size(226, 16);
            this.keylabel.TabIndex = 0;
            this.keylabel.Text = "Enter the Registration Key :";
            // 
            // keytextBox
            // 
            this.keytextBox.Location = new System.Drawing.Point(15, 40);
            this.keytextBox.Name = "keytextBox";
            this.keytextBox.Size = new System.Drawing.Size(330, 20);
            this.keytextBox.TabIndex = 1;
            // 
            // registerbutton
            // 
            this.registerbutton.Location = new System.Drawing.Point(189, 72);
            this.registerbutton.Name = "registerbutton";
            this.registerbutton.Size = new System.Drawing.Size(75, 25);
            this.registerbutton.TabIndex = 2;
            this.registerbutton.Text = "Register";
            this.registerbutton.UseVisualStyleBackColor = true;
            this.registerbutton.Click += new System.EventHandler(this.registerbutton_Click);
            // 
            // trybutton
            // 
            this.trybutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.trybutton.Location = new System.Drawing.Point(270, 72);
            this.trybutton.Name = "trybutton";
            this.trybutton.Size = new System.Drawing.Size(75, 25);
            this.trybutton.TabIndex = 3;
            this.trybutton.Text = "Try";
            this.trybutton.UseVisualStyleBackColor = true;
            // 
            // regsiter
            // 
            this.AcceptButton = this.registerbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Controls.Add(this.keylabel);
            this.Controls.Add(this.keytextBox);
            this.Controls.Add(this.registerbutton);
            this.Controls.Add(this.trybutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "regsiter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Hash FLV Converter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
