using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Hash_FLV_Converter
{
    public partial class regsiter : Form
    {
        private IContainer components = null;

        public regsiter()
        {
            InitializeComponent();
        }

        private void registerbutton_Click(object sender, EventArgs e)
        {
            if (this.keytextBox.Text == "")
            {
                MessageBox.Show("Enter the Registration Key First.", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The seller's key scheme is not part of this source and no key may be made for it:
                // the check refuses every key, and Settings.register is never set by a key.
                MessageBox.Show("The Registration Key is Invalid.", "Hash FLV Converter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
