/*
 * A small input dialog asks for one text value. The caller may set Title, TitleGroup and
 * TitleNazwa to replace the window, group box and label captions, then reads the entered text from
 * Nazwa once the form closes. The button is the only path that writes the text box into Nazwa, so
 * closing the window any other way leaves Nazwa as it was.
 */
using mellaZo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mellaZo.Formatki.Cennik
{
    public class a2c_input : Form
    {
        private string nazwa;
        private string title;
        private string titleGroup;
        private string titleNazwa;
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtNazwa;
        private Button butZapisz;
        private Label label1;

        public string Nazwa { get => nazwa; set => nazwa = value; }
        public string Title { get => title; set => title = value; }
        public string TitleGroup { get => titleGroup; set => titleGroup = value; }
        public string TitleNazwa { get => titleNazwa; set => titleNazwa = value; }

        public a2c_input()
        {
            // Nazwa starts empty, and the caption fields must be non-null for the Load checks to
            // work.
            this.nazwa = string.Empty;
            this.title = string.Empty;
            this.titleGroup = string.Empty;
            this.titleNazwa = string.Empty;
            InitializeComponent();
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            this.nazwa = this.txtNazwa.Text;
            this.Close();
        }

        private void a2c_input_Load(object sender, EventArgs e)
        {
            // Captions must be set before the form loads; an empty caption keeps the designer
            // text.
            if(this.title != string.Empty)
            {
                this.Text = this.title;
            }
            if(this.titleGroup != string.Empty)
            {
                this.groupBox1.Text = this.titleGroup;
            }
            if(this.titleNazwa != string.Empty)
            {
                this.label1.Text = this.titleNazwa;
            }
        }

        private void a2c_input_Resize(object sender, EventArgs e)
        {
            // Every resize snaps the window back to 311×162, so its size stays fixed.
            this.Size = new Size(311, 162);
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
            this.groupBox1 = new GroupBox();
            this.txtNazwa = new TextBox();
            this.butZapisz = new Button();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNazwa);
            this.groupBox1.Controls.Add(this.butZapisz);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(27, 25);
            this.groupBox1.Margin = new Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(4, 4, 4, 4);
            this.groupBox1.Size = new Size(339, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = string.Empty;
            // 
            // txtNazwa
            // 
            this.txtNazwa.Location = new Point(115, 28);
            this.txtNazwa.Margin = new Padding(4, 4, 4, 4);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new Size(192, 22);
            this.txtNazwa.TabIndex = 2;
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new Point(208, 60);
            this.butZapisz.Margin = new Padding(4, 4, 4, 4);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new Size(100, 28);
            this.butZapisz.TabIndex = 1;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new EventHandler(this.butZapisz_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(29, 32);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa";
            // 
            // a2c_input
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ClientSize = new Size(393, 155);
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "a2c_input";
            this.Padding = new Padding(27, 25, 27, 25);
            this.ShowIcon = false;
            this.Text = string.Empty;
            this.Load += new EventHandler(this.a2c_input_Load);
            this.Resize += new EventHandler(this.a2c_input_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
