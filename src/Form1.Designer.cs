namespace RenameContacts
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ListBox listContacts;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.TextBox txtRename;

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
            if (disposing && (Session != null))
            {
                Session.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.listContacts = new System.Windows.Forms.ListBox();
            this.btnRename = new System.Windows.Forms.Button();
            this.txtRename = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // listContacts
            // 
            this.listContacts.Location = new System.Drawing.Point(4, 4);
            this.listContacts.Name = "listContacts";
            this.listContacts.Size = new System.Drawing.Size(233, 226);
            this.listContacts.TabIndex = 0;
            this.listContacts.SelectedIndexChanged += new System.EventHandler(this.listContacts_SelectedIndexChanged);
            // 
            // btnRename
            // 
            this.btnRename.Location = new System.Drawing.Point(164, 243);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(72, 22);
            this.btnRename.TabIndex = 1;
            this.btnRename.Text = "Rename";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // txtRename
            // 
            this.txtRename.Location = new System.Drawing.Point(4, 243);
            this.txtRename.Name = "txtRename";
            this.txtRename.Size = new System.Drawing.Size(154, 21);
            this.txtRename.TabIndex = 2;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txtRename);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.listContacts);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Contacts Rename";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
