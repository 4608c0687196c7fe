/*
 * Edits one Riunito record in a small always-on-top dialog. The constructor builds the controls,
 * selects the first entry of both combo boxes, then copies the record's fields into the controls.
 * Saving parses the quantity, writes the fields back into the record and passes its clone to the
 * calling FormScheda626, then closes.
 */
namespace Jallato
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Package626;

    public class FormRiunito : Form
    {
        private FormScheda626 FormChiamante;
        private Label label1;
        private TextBox Quantita;
        private TextBox Descrizione;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private System.Windows.Forms.ComboBox CEE;
        private System.Windows.Forms.ComboBox Manutenzione;
        private TextBox Note;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private Riunito Corrente;
        /// <summary>
        /// Position of the record in the caller's list, or -1 for a new record; chooses between
        /// adding and updating on save.
        /// </summary>
        private int Id;
        private Container components = null;

        public FormRiunito(Jallato.FormScheda626 F, Riunito R, int I)
        {
            this.InitializeComponent();
            this.Corrente = R;
            this.FormChiamante = F;
            this.Id = I;
            // The first entries are selected before RiempiRiunito, so the record's values written
            // afterwards take precedence.
            this.CEE.SelectedIndex = 0;
            this.Manutenzione.SelectedIndex = 0;
            this.RiempiRiunito();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.Quantita = new TextBox();
            this.Descrizione = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.CEE = new System.Windows.Forms.ComboBox();
            this.Manutenzione = new System.Windows.Forms.ComboBox();
            this.Note = new TextBox();
            this.linkLabel1 = new LinkLabel();
            this.linkLabel2 = new LinkLabel();
            base.SuspendLayout();
            this.label1.Location = new Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(128, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Quantità";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.Visible = false;
            this.Quantita.Location = new Point(144, 8);
            this.Quantita.Name = "Quantita";
            this.Quantita.Size = new Size(120, 25);
            this.Quantita.TabIndex = 1;
            this.Quantita.Text = "0";
            this.Quantita.TextAlign = HorizontalAlignment.Right;
            this.Quantita.Visible = false;
            this.Descrizione.Location = new Point(144, 56);
            this.Descrizione.Multiline = true;
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new Size(416, 56);
            this.Descrizione.TabIndex = 3;
            this.Descrizione.Text = "";
            this.label2.Location = new Point(16, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(128, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrizione";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.Location = new Point(16, 128);
            this.label3.Name = "label3";
            this.label3.Size = new Size(128, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "CEE";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            this.label4.Location = new Point(16, 160);
            this.label4.Name = "label4";
            this.label4.Size = new Size(128, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "Manutenzione";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            this.label5.Location = new Point(16, 192);
            this.label5.Name = "label5";
            this.label5.Size = new Size(128, 24);
            this.label5.TabIndex = 6;
            this.label5.Text = "Note";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            this.CEE.Items.AddRange(new object[] { "SI", "NO" });
            this.CEE.Location = new Point(144, 128);
            this.CEE.Name = "CEE";
            this.CEE.Size = new Size(264, 26);
            this.CEE.TabIndex = 7;
            this.CEE.Visible = false;
            this.Manutenzione.Items.AddRange(new object[] { "Mensile", "Semestrale", "Annuale", "Biennale", "Secondo quanto previsto nel libretto uso e manut.", "Esame a vista", "esame visivo in occasione dell'uso" });
            this.Manutenzione.Location = new Point(144, 160);
            this.Manutenzione.Name = "Manutenzione";
            this.Manutenzione.Size = new Size(264, 26);
            this.Manutenzione.TabIndex = 8;
            this.Manutenzione.Visible = false;
            this.Note.Location = new Point(144, 200);
            this.Note.Multiline = true;
            this.Note.Name = "Note";
            this.Note.Size = new Size(416, 56);
            this.Note.TabIndex = 9;
            this.Note.Text = "";
            this.Note.Visible = false;
            this.linkLabel1.Location = new Point(408, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(72, 24);
            this.linkLabel1.TabIndex = 10;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Salva";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel2.Location = new Point(488, 16);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new Size(72, 24);
            this.linkLabel2.TabIndex = 11;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Chiudi";
            this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.AutoScaleBaseSize = new Size(6, 18);
            base.ClientSize = new Size(616, 149);
            base.Controls.Add(this.linkLabel2);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.Note);
            base.Controls.Add(this.Descrizione);
            base.Controls.Add(this.Quantita);
            base.Controls.Add(this.Manutenzione);
            base.Controls.Add(this.CEE);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            this.Font = new Font("Palatino Linotype", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "FormRiunito";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormDPI";
            base.TopMost = true;
            base.ResumeLayout(false);
        }

        private void RiempiRiunito()
        {
            this.Descrizione.Text = this.Corrente.Descrizione;
            this.CEE.Text = this.Corrente.CEE;
            this.Manutenzione.Text = this.Corrente.Manutenzione;
            this.Note.Text = this.Corrente.Note;
            this.Quantita.Text = this.Corrente.Quantita.ToString();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int quantitaValue = 0;
            try
            {
                // Text such as "abc", "" or "3000000000" makes Convert.ToInt32 throw, so the
                // handler shows a message and returns before the record is touched.
                quantitaValue = Convert.ToInt32(this.Quantita.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("La quantità introdotta è errata.");
                return;
            }
            // The two ids are passed back unchanged, so only the edited fields change.
            this.Corrente.SetRiunito(this.Corrente.IdRiunito, this.Corrente.IdDichiarazione, quantitaValue, this.Descrizione.Text, this.CEE.Text, this.Manutenzione.Text, this.Note.Text);
            // With Id -1 the clone is added as a new entry; otherwise it replaces the entry at Id.
            if (this.Id == -1)
            {
                this.FormChiamante.AddRiunito(this.Corrente.Clone());
            }
            else
            {
                this.FormChiamante.UpdateRiunito(this.Corrente.Clone(), this.Id);
            }
            this.Close();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }
    }
}
