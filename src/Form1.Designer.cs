using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace Hash_FLV_Converter
{
    partial class Form1
    {
        private ToolStrip toolStrip1;
        private ToolStripButton addfilestoolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton addfoldertoolStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox typetoolStripComboBox;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton starttoolStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton stoptoolStripButton;
        private ToolStripSeparator toolStripSeparator5;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private ToolStripStatusLabel statustoolStripStatusLabel;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel registertoolStripStatusLabel;
        private ToolStripButton removetoolStripButton;
        private ToolStripSeparator toolStripSeparator6;
        private ListView mainlistView;
        private ColumnHeader number;
        private ColumnHeader sourcefile;
        private ColumnHeader targetfile;
        private ColumnHeader result;
        private OpenFileDialog fileopenFileDialog;
        private FolderBrowserDialog folderBrowserDialog1;
        private ToolStripButton clearlisttoolStripButton;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripDropDownButton showfilestoolStripButton;
        private ToolStripMenuItem showFilesToolStripMenuItem;
        private ToolStripMenuItem playFileToolStripMenuItem;
        private ToolStripMenuItem trialsLeftToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem buyNowToolStripMenuItem;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainlistView = new System.Windows.Forms.ListView();
            this.number = new System.Windows.Forms.ColumnHeader();
            this.sourcefile = new System.Windows.Forms.ColumnHeader();
            this.targetfile = new System.Windows.Forms.ColumnHeader();
            this.result = new System.Windows.Forms.ColumnHeader();
            this.fileopenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statustoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.registertoolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addfilestoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addfoldertoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.removetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.typetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.starttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.stoptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.clearlisttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.showfilestoolStripButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.showFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trialsLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Controls.Add(this.mainlistView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 475);
            this.panel1.TabIndex = 2;
            // 
            // mainlistView
            // 
            this.mainlistView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(237)))), ((int)(((byte)(230)))));
            this.mainlistView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.number,
            this.sourcefile,
            this.targetfile,
            this.result});
            this.mainlistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainlistView.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainlistView.ForeColor = System.Drawing.Color.Blue;
            this.mainlistView.FullRowSelect = true;
            this.mainlistView.GridLines = true;
            this.mainlistView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mainlistView.Location = new System.Drawing.Point(0, 0);
            this.mainlistView.MultiSelect = false;
            this.mainlistView.Name = "mainlistView";
            this.mainlistView.ShowItemToolTips = true;
            this.mainlistView.Size = new System.Drawing.Size(772, 475);
            this.mainlistView.TabIndex = 0;
            this.mainlistView.UseCompatibleStateImageBehavior = false;
            this.mainlistView.View = System.Windows.Forms.View.Details;
            // 
            // number
            // 
            this.number.Text = "S. No.";
            this.number.Width = 75;
            // 
            // sourcefile
            // 
            this.sourcefile.Text = "Source File";
            this.sourcefile.Width = 292;
            // 
            // targetfile
            // 
            this.targetfile.Text = "Target File";
            this.targetfile.Width = 275;
            // 
            // result
            // 
            this.result.Text = "Result";
            this.result.Width = 120;
            // 
            // fileopenFileDialog
            // 
            this.fileopenFileDialog.DefaultExt = "flv";
            this.fileopenFileDialog.Filter = "Flash Video(.flv)|*.flv";
            this.fileopenFileDialog.InitialDirectory = "Desktop";
            this.fileopenFileDialog.Title = "Select the FLV files for Conversion";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = global::Hash_FLV_Converter.Properties.Resources.buttonBackground2;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statustoolStripStatusLabel,
            this.toolStripStatusLabel2,
            this.registertoolStripStatusLabel});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 514);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(772, 23);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statustoolStripStatusLabel
            // 
            this.statustoolStripStatusLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statustoolStripStatusLabel.Name = "statustoolStripStatusLabel";
            this.statustoolStripStatusLabel.Size = new System.Drawing.Size(113, 18);
            this.statustoolStripStatusLabel.Text = "No Conversion";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(16, 18);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // registertoolStripStatusLabel
            // 
            this.registertoolStripStatusLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.registertoolStripStatusLabel.Name = "registertoolStripStatusLabel";
            this.registertoolStripStatusLabel.Size = new System.Drawing.Size(161, 18);
            this.registertoolStripStatusLabel.Text = "Unregistered Version";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::Hash_FLV_Converter.Properties.Resources.buttonBackground1;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addfilestoolStripButton,
            this.toolStripSeparator1,
            this.addfoldertoolStripButton,
            this.toolStripSeparator6,
            this.removetoolStripButton,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.typetoolStripComboBox,
            this.toolStripSeparator3,
            this.starttoolStripButton,
            this.toolStripSeparator4,
            this.stoptoolStripButton,
            this.toolStripSeparator5,
            this.clearlisttoolStripButton,
            this.toolStripSeparator7,
            this.showfilestoolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(772, 39);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addfilestoolStripButton
            // 
            this.addfilestoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources._300px_Orange_plus_svg;
            this.addfilestoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addfilestoolStripButton.Name = "addfilestoolStripButton";
            this.addfilestoolStripButton.Size = new System.Drawing.Size(78, 36);
            this.addfilestoolStripButton.Text = "Add Files";
            this.addfilestoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addfilestoolStripButton.ToolTipText = "Click to Add Files For Conversion (Shortcut : Ctrl + A)";
            this.addfilestoolStripButton.Click += new System.EventHandler(this.addfilestoolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // addfoldertoolStripButton
            // 
            this.addfoldertoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources.Favorites;
            this.addfoldertoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addfoldertoolStripButton.Name = "addfoldertoolStripButton";
            this.addfoldertoolStripButton.Size = new System.Drawing.Size(90, 36);
            this.addfoldertoolStripButton.Text = "Add Folder";
            this.addfoldertoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.addfoldertoolStripButton.ToolTipText = "Click to Add all Files from Folder (Shortcut : Ctrl + F)";
            this.addfoldertoolStripButton.Click += new System.EventHandler(this.addfoldertoolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // removetoolStripButton
            // 
            this.removetoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources.Icon_065;
            this.removetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removetoolStripButton.Name = "removetoolStripButton";
            this.removetoolStripButton.Size = new System.Drawing.Size(71, 36);
            this.removetoolStripButton.Text = "Remove";
            this.removetoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.removetoolStripButton.ToolTipText = "Click to Remove files from the List. (Shortcut : Del)";
            this.removetoolStripButton.Click += new System.EventHandler(this.removetoolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(96, 36);
            this.toolStripLabel1.Text = "Convert To :";
            // 
            // typetoolStripComboBox
            // 
            this.typetoolStripComboBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.typetoolStripComboBox.Items.AddRange(new object[] {
            "AVI",
            "MPEG",
            "MP4",
            "3GP",
            "MP3"});
            this.typetoolStripComboBox.Name = "typetoolStripComboBox";
            this.typetoolStripComboBox.Size = new System.Drawing.Size(100, 39);
            this.typetoolStripComboBox.Text = "Select Format";
            this.typetoolStripComboBox.ToolTipText = "The Format to Convert the FLV files to";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // starttoolStripButton
            // 
            this.starttoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources.Icon_174;
            this.starttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.starttoolStripButton.Name = "starttoolStripButton";
            this.starttoolStripButton.Size = new System.Drawing.Size(48, 36);
            this.starttoolStripButton.Text = "Start";
            this.starttoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.starttoolStripButton.ToolTipText = "Click to Start Conversion (Shortcut : F5)";
            this.starttoolStripButton.Click += new System.EventHandler(this.starttoolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // stoptoolStripButton
            // 
            this.stoptoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources.fullscreen;
            this.stoptoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stoptoolStripButton.Name = "stoptoolStripButton";
            this.stoptoolStripButton.Size = new System.Drawing.Size(45, 36);
            this.stoptoolStripButton.Text = "Stop";
            this.stoptoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.stoptoolStripButton.ToolTipText = "Click to Stop Conversion Process. (Shortcut : F4)";
            this.stoptoolStripButton.Click += new System.EventHandler(this.stoptoolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // clearlisttoolStripButton
            // 
            this.clearlisttoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources.Icon_161;
            this.clearlisttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearlisttoolStripButton.Name = "clearlisttoolStripButton";
            this.clearlisttoolStripButton.Size = new System.Drawing.Size(80, 36);
            this.clearlisttoolStripButton.Text = "Clear List";
            this.clearlisttoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.clearlisttoolStripButton.ToolTipText = "Click to Remove all Files from the list. (Shortcut : Ctrl + X)";
            this.clearlisttoolStripButton.Click += new System.EventHandler(this.clearlisttoolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // showfilestoolStripButton
            // 
            this.showfilestoolStripButton.BackgroundImage = global::Hash_FLV_Converter.Properties.Resources.buttonBackground1;
            this.showfilestoolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.showfilestoolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFilesToolStripMenuItem,
            this.playFileToolStripMenuItem,
            this.buyNowToolStripMenuItem,
            this.trialsLeftToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.showfilestoolStripButton.Image = global::Hash_FLV_Converter.Properties.Resources.images;
            this.showfilestoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.showfilestoolStripButton.Name = "showfilestoolStripButton";
            this.showfilestoolStripButton.Size = new System.Drawing.Size(77, 36);
            this.showfilestoolStripButton.Text = "Options";
            this.showfilestoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.showfilestoolStripButton.ToolTipText = "Click For Various Options Available";
            // 
            // showFilesToolStripMenuItem
            // 
            this.showFilesToolStripMenuItem.BackgroundImage = global::Hash_FLV_Converter.Properties.Resources.buttonBackground1;
            this.showFilesToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.showFilesToolStripMenuItem.Name = "showFilesToolStripMenuItem";
            this.showFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.showFilesToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.showFilesToolStripMenuItem.Text = "Show Files";
            this.showFilesToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.showFilesToolStripMenuItem.ToolTipText = "Click To Open Folder Containing The Selected File";
            this.showFilesToolStripMenuItem.Click += new System.EventHandler(this.showFilesToolStripMenuItem_Click);
            // 
            // playFileToolStripMenuItem
            // 
            this.playFileToolStripMenuItem.BackgroundImage = global::Hash_FLV_Converter.Properties.Resources.buttonBackground1;
            this.playFileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.playFileToolStripMenuItem.Name = "playFileToolStripMenuItem";
            this.playFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.playFileToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.playFileToolStripMenuItem.Text = "Play File";
            this.playFileToolStripMenuItem.ToolTipText = "Click to Open the File in its Default Player";
            this.playFileToolStripMenuItem.Click += new System.EventHandler(this.playFileToolStripMenuItem_Click);
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.BackgroundImage = global::Hash_FLV_Converter.Properties.Resources.buttonBackground1;
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.buyNowToolStripMenuItem.Text = "Buy Now";
            this.buyNowToolStripMenuItem.ToolTipText = "Click to Buy The Software";
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // trialsLeftToolStripMenuItem
            // 
            this.trialsLeftToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("trialsLeftToolStripMenuItem.BackgroundImage")));
            this.trialsLeftToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.trialsLeftToolStripMenuItem.Name = "trialsLeftToolStripMenuItem";
            this.trialsLeftToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.trialsLeftToolStripMenuItem.Text = "19 Trials Left";
            this.trialsLeftToolStripMenuItem.ToolTipText = "No. Of Free Trials Left ";
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("registerToolStripMenuItem.BackgroundImage")));
            this.registerToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.registerToolStripMenuItem.Text = "Register";
            this.registerToolStripMenuItem.ToolTipText = "Click to Get the Registration Key To Use the Software Unlimited Times";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.BackgroundImage")));
            this.aboutToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.ToolTipText = "Click to Know about the Software.";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 537);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(780, 575);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hash FLV Converter :: Unregistered Version";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
