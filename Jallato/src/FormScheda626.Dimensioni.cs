/*
 * Keeps the form's controls sized to the window and handles two small UI events. On each resize
 * the tab control is sized from the form, the panels from the tab control, and the rich text boxes
 * from their panels, so each step relies on sizes set before it. A link opens a help form, and a
 * text-changed handler clears a red background once text is entered.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Package626;
using MotoreDati626;
using System.Web.Mail;


namespace Jallato
{
	public partial class FormScheda626 : System.Windows.Forms.Form
	{
        private void FormScheda626_SizeChanged(object sender, EventArgs e)
        {
            // A 1000x700 form gives a 960x620 tab control, which every later size reads.
            tabControl1.Size = new Size(Width - 40, Height - 80);
            PannelloRischiFasi.Size = new Size(tabControl1.Size.Width - ListaFasi.Size.Width - 40, tabControl1.Height - ListaAttivitàFasi.Height - 100);
            PannelloRischiAmbiente.Size = new Size(tabControl1.Size.Width - ListaAmbienti.Size.Width - 40, tabControl1.Height - ListaAttivitàAmbiente.Height - 100);
            ListaAttivitàFasi.Size = new Size(tabControl1.Size.Width - ListaFasi.Width - 80, ListaAttivitàFasi.Height);
            ListaAttivitàAmbiente.Size = new Size(tabControl1.Size.Width - ListaAmbienti.Width - 80, ListaAttivitàAmbiente.Height);
            // This width comes from the form's Width rather than the tab control's, minus the
            // index list and 100 pixels.
            richTextBox1.Size = new Size(Width - IndicePremessa.Width - 100, tabControl1.Height - richTextBox2.Height - 160);
            richTextBox2.Size = new Size(richTextBox1.Size.Width, richTextBox2.Size.Height);
            PannelloStudio.Size = new Size(tabControl1.Size.Width - 40 - ListaStudio.Width, tabControl1.Height - 40);
            PannelloAI.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 80 - richTextBox4.Height);
            PannelloPS.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 80 - richTextBox5.Height);
            PannelloDocumenti.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 80 - richTextBox9.Height);
            PannelloAttrezzature.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 360);
            PannelloRiuniti.Size = new Size(tabControl1.Size.Width - 100, PannelloRiuniti.Height);
            PannelloRischi.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 120);
            PannelloAmbiente.Size = new Size(tabControl1.Size.Width - 100, tabControl1.Height - 120);
            PannelloAdempimenti.Size = new Size(tabControl1.Size.Width - 140, tabControl1.Height - 120);
            // These widths read panel sizes assigned above, so moving them earlier would use stale
            // values; a 960-wide tab makes PannelloRischi 860 and richTextBox3 840.
            richTextBox3.Size = new Size(PannelloRischi.Width - 20, richTextBox3.Size.Height);
            richTextBox4.Size = new Size(PannelloAI.Size.Width - 80, richTextBox4.Size.Height);
            richTextBox5.Size = new Size(PannelloPS.Size.Width - 80, richTextBox5.Size.Height);
            richTextBox7.Size = new Size(PannelloAttrezzature.Width - 20, richTextBox7.Height);
            richTextBox8.Size = new Size(PannelloAmbiente.Width - 80, richTextBox8.Height);
            richTextBox9.Size = new Size(PannelloDocumenti.Width - 70, richTextBox9.Height);
            richTextBox10.Size = new Size(PannelloAdempimenti.Width - 80, richTextBox10.Height);
        }

        private void PannelloStudio_SizeChanged(object sender, EventArgs e)
		{
		}

        private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click creates another non-modal help window, passing Standalone to it.
            FormAiutoRischi newForm = new FormAiutoRischi(Standalone);
            newForm.Show();
        }

        private void T2N_TextChanged(object sender, EventArgs e)
        {
            // The sender cast means this only works on text boxes; the color resets only when text
            // is non-empty and the background is exactly red.
            if (((TextBox)sender).Text != "" && ((TextBox)sender).BackColor == Color.Red)
                ((TextBox)sender).BackColor = Color.White;
        }
    }
}
