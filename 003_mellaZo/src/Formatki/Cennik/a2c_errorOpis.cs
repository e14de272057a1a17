/*
 * A simple window that shows one error message in a multiline text box filling the whole form. The
 * caller sets ErrMsg before showing it, and the Load handler copies the value into the text box
 * once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_errorOpis : Form
    {
        private string errMsg;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtErrorMsg;

        # region properties

        /// <summary>
        /// Must be set before the form loads. Later changes do not update the text box, because
        /// Load copies it only once.
        /// </summary>
        public string ErrMsg { get => errMsg; set => errMsg = value; }

        #endregion

        public a2c_errorOpis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Besides showing the message, it attaches the same help file and topic as the error list
        /// form.
        /// </summary>
        private void a2c_errorOpis_Load(object sender, EventArgs e)
        {
            txtErrorMsg.Text = errMsg;

            HelpProvider helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = "LanviRen_Gt_Help.chm";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "013_Propozycja_cen.htm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_errorOpis));
            this.txtErrorMsg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtErrorMsg
            // 
            this.txtErrorMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErrorMsg.Location = new System.Drawing.Point(0, 0);
            this.txtErrorMsg.Multiline = true;
            this.txtErrorMsg.Name = "txtErrorMsg";
            this.txtErrorMsg.Size = new System.Drawing.Size(657, 376);
            this.txtErrorMsg.TabIndex = 0;
            // 
            // a2c_errorOpis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 376);
            this.Controls.Add(this.txtErrorMsg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_errorOpis";
            this.Text = "Błąd";
            this.Load += new System.EventHandler(this.a2c_errorOpis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
