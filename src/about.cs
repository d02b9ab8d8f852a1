using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Hash_FLV_Converter
{
    public partial class about : Form
    {
        private IContainer components = null;

        public about()
        {
            InitializeComponent();

            this.versionlabel.Text = "Version " + Application.ProductVersion;
        }
    }
}
