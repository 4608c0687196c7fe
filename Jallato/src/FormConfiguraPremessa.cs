/*
 * Edits a rich-text preface that is stored as one serialized Premessa object in Premessa.txt,
 * inside the folder given by Dati626.Testi. The constructor reads that file through PremessaOpen
 * and loads its Testo into the editor as RTF. The Salva button wraps the editor's current RTF in a
 * new Premessa, and PremessaSave overwrites the file with it. The other buttons only change the
 * editor's formatting or content, so nothing reaches disk until Salva is pressed. Reading goes
 * through PremessaBinder, which lets the formatter resolve types only from the assembly that
 * defines Premessa.
 */
namespace Jallato
{
    using MotoreDati626;
    using Package626;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;

    public class FormConfiguraPremessa : Form
    {
        private Button button1;
        private Button button10;
        private Button button11;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private Button button7;
        private Button button8;
        private Button button9;
        private ColorDialog colorDialog1;
        private IContainer components = null;
        private FontDialog fontDialog1;
        private Label label1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Supplies the Testi folder that both PremessaOpen and PremessaSave combine with
        /// Premessa.txt to build the file path.
        /// </summary>
        private Dati626 Standalone;
        private RichTextBox richTextBox1;

        public FormConfiguraPremessa(Dati626 D)
        {
            // The controls must exist before richTextBox1.Rtf is set, and Standalone must be
            // assigned before PremessaOpen builds its path from it.
            this.InitializeComponent();
            this.Standalone = D;
            this.richTextBox1.Rtf = this.PremessaOpen().Testo;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Saves the Rtf markup rather than Text, so fonts, colours and alignment survive the
            // round trip; the confirmation appears only if PremessaSave returned without throwing.
            this.PremessaSave(new Premessa(this.richTextBox1.Rtf));
            MessageBox.Show("Documento salvato correttamente");
        }

        private void button10_Click(object sender, EventArgs e)
        {
            this.richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            this.richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// RichTextBox reports SelectionFont as null when the selection mixes fonts; the style
        /// buttons then leave the text as it is.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.richTextBox1.SelectionFont == null) return;
            // Turning bold on ORs it into the existing style, so an Italic selection becomes
            // Bold|Italic.
            if (!this.richTextBox1.SelectionFont.Bold)
            {
                this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, FontStyle.Bold | this.richTextBox1.SelectionFont.Style);
            }
            else
            {
                bool underline = this.richTextBox1.SelectionFont.Underline;
                bool italic = this.richTextBox1.SelectionFont.Italic;
                // Turning bold off rebuilds the font as Regular, then re-adds underline and italic
                // one at a time from the flags saved above; a Bold|Italic selection ends up
                // Italic.
                this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, FontStyle.Regular);
                if (underline)
                {
                    this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, this.richTextBox1.SelectionFont.Style | FontStyle.Underline);
                }
                if (italic)
                {
                    this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, this.richTextBox1.SelectionFont.Style | FontStyle.Italic);
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (this.richTextBox1.SelectionFont == null) return;
            // Same toggle as button3_Click, with italic as the switched flag; bold and underline
            // are captured before the font is reset so they can be restored.
            if (!this.richTextBox1.SelectionFont.Italic)
            {
                this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, FontStyle.Italic | this.richTextBox1.SelectionFont.Style);
            }
            else
            {
                bool bold = this.richTextBox1.SelectionFont.Bold;
                bool underline = this.richTextBox1.SelectionFont.Underline;
                this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, FontStyle.Regular);
                if (bold)
                {
                    this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, this.richTextBox1.SelectionFont.Style | FontStyle.Bold);
                }
                if (underline)
                {
                    this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, this.richTextBox1.SelectionFont.Style | FontStyle.Underline);
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            if (this.richTextBox1.SelectionFont == null) return;
            // Same toggle again for underline; bold and italic are captured first and re-applied
            // after the Regular reset.
            if (!this.richTextBox1.SelectionFont.Underline)
            {
                this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, FontStyle.Underline | this.richTextBox1.SelectionFont.Style);
            }
            else
            {
                bool bold = this.richTextBox1.SelectionFont.Bold;
                bool italic = this.richTextBox1.SelectionFont.Italic;
                this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, FontStyle.Regular);
                if (bold)
                {
                    this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, this.richTextBox1.SelectionFont.Style | FontStyle.Bold);
                }
                if (italic)
                {
                    this.richTextBox1.SelectionFont = new System.Drawing.Font(this.richTextBox1.SelectionFont.FontFamily, this.richTextBox1.SelectionFont.Size, this.richTextBox1.SelectionFont.Style | FontStyle.Italic);
                }
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Colour is enabled before the dialog opens so the colour picked there can be applied
            // together with the font; both go to the current selection, or to the text typed next
            // if nothing is selected.
            this.fontDialog1.ShowEffects = true;
            this.fontDialog1.ShowColor = true;
            if (DialogResult.OK == this.fontDialog1.ShowDialog())
            {
                this.richTextBox1.SelectionFont = this.fontDialog1.Font;
                this.richTextBox1.SelectionColor = this.fontDialog1.Color;
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.colorDialog1.ShowDialog())
            {
                this.richTextBox1.SelectionColor = this.colorDialog1.Color;
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The filter only limits what the dialog lists. LoadFile with just a path expects RTF,
            // and if it cannot read a file, the exception message is shown instead of the error
            // propagating. A loaded file replaces the whole editor content and is saved only
            // through Salva.
            this.openFileDialog1.Filter = "Text files (*.rtf)|*.rtf";
            if (DialogResult.OK == this.openFileDialog1.ShowDialog())
            {
                try
                {
                    this.richTextBox1.LoadFile(this.openFileDialog1.FileName);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            this.richTextBox1.SelectionAlignment = HorizontalAlignment.Left;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization; child
            // controls are released by the base call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed layout: a title label, a toolbar row at y = 88 (B, C and S style toggles,
        /// Font, Color, Load, left, centre and right alignment, Salva, Esci) and the editor below
        /// it. SuspendLayout and ResumeLayout(false) stop the form from laying out the controls one
        /// at a time as they are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.button11 = new Button();
            this.button10 = new Button();
            this.button9 = new Button();
            this.button8 = new Button();
            this.button7 = new Button();
            this.button6 = new Button();
            this.button5 = new Button();
            this.button4 = new Button();
            this.button3 = new Button();
            this.richTextBox1 = new RichTextBox();
            this.label1 = new Label();
            this.fontDialog1 = new FontDialog();
            this.colorDialog1 = new ColorDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.button1 = new Button();
            this.button2 = new Button();
            base.SuspendLayout();
            this.button11.BackColor = Color.White;
            this.button11.FlatStyle = FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Verdana", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button11.Location = new Point(468, 88);
            this.button11.Name = "button11";
            this.button11.Size = new Size(48, 32);
            this.button11.TabIndex = 119;
            this.button11.Text = ">>";
            this.button11.Click += new EventHandler(this.button11_Click);
            this.button10.BackColor = Color.White;
            this.button10.FlatStyle = FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Verdana", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button10.Location = new Point(420, 88);
            this.button10.Name = "button10";
            this.button10.Size = new Size(48, 32);
            this.button10.TabIndex = 118;
            this.button10.Text = "| |";
            this.button10.Click += new EventHandler(this.button10_Click);
            this.button9.BackColor = Color.White;
            this.button9.FlatStyle = FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Verdana", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button9.Location = new Point(372, 88);
            this.button9.Name = "button9";
            this.button9.Size = new Size(48, 32);
            this.button9.TabIndex = 117;
            this.button9.Text = "<<";
            this.button9.Click += new EventHandler(this.button9_Click);
            this.button8.BackColor = Color.White;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button8.Location = new Point(292, 88);
            this.button8.Name = "button8";
            this.button8.Size = new Size(48, 32);
            this.button8.TabIndex = 116;
            this.button8.Text = "Load";
            this.button8.Click += new EventHandler(this.button8_Click);
            this.button7.BackColor = Color.White;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button7.Location = new Point(244, 88);
            this.button7.Name = "button7";
            this.button7.Size = new Size(48, 32);
            this.button7.TabIndex = 115;
            this.button7.Text = "Color";
            this.button7.Click += new EventHandler(this.button7_Click);
            this.button6.BackColor = Color.White;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button6.Location = new Point(196, 88);
            this.button6.Name = "button6";
            this.button6.Size = new Size(48, 32);
            this.button6.TabIndex = 114;
            this.button6.Text = "Font";
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button5.BackColor = Color.White;
            this.button5.Font = new System.Drawing.Font("Tahoma", 20.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.button5.Location = new Point(140, 88);
            this.button5.Name = "button5";
            this.button5.Size = new Size(32, 32);
            this.button5.TabIndex = 113;
            this.button5.Text = "S";
            this.button5.Click += new EventHandler(this.button5_Click);
            this.button4.BackColor = Color.White;
            this.button4.Font = new System.Drawing.Font("Tahoma", 20.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.button4.Location = new Point(108, 88);
            this.button4.Name = "button4";
            this.button4.Size = new Size(32, 32);
            this.button4.TabIndex = 112;
            this.button4.Text = "C";
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button3.BackColor = Color.White;
            this.button3.Font = new System.Drawing.Font("Tahoma", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button3.Location = new Point(76, 88);
            this.button3.Name = "button3";
            this.button3.Size = new Size(32, 32);
            this.button3.TabIndex = 111;
            this.button3.Text = "B";
            this.button3.Click += new EventHandler(this.button3_Click);
            this.richTextBox1.Font = new System.Drawing.Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.richTextBox1.Location = new Point(24, 142);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(892, 472);
            this.richTextBox1.TabIndex = 110;
            this.richTextBox1.Text = "";
            this.label1.BackColor = Color.FromArgb(255, 192, 255);
            this.label1.Font = new System.Drawing.Font("Gill Sans MT", 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(24, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(884, 40);
            this.label1.TabIndex = 109;
            this.label1.Text = "Premessa";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.button1.BackColor = Color.Lime;
            this.button1.Location = new Point(664, 88);
            this.button1.Name = "button1";
            this.button1.Size = new Size(104, 32);
            this.button1.TabIndex = 120;
            this.button1.Text = "Salva";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.BackColor = Color.Lime;
            this.button2.Location = new Point(768, 88);
            this.button2.Name = "button2";
            this.button2.Size = new Size(104, 32);
            this.button2.TabIndex = 121;
            this.button2.Text = "Esci";
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleBaseSize = new Size(7, 21);
            base.ClientSize = new Size(952, 629);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.button11);
            base.Controls.Add(this.button10);
            base.Controls.Add(this.button9);
            base.Controls.Add(this.button8);
            base.Controls.Add(this.button7);
            base.Controls.Add(this.button6);
            base.Controls.Add(this.button5);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "FormConfiguraPremessa";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormConfiguraPremessa";
            base.ResumeLayout(false);
        }

        private Premessa PremessaOpen()
        {
            Premessa P = new Premessa();
            // OpenOrCreate makes an empty file if none exists, so on first use nothing is read and
            // the default Premessa built above is returned.
            Stream serializationStream = File.Open(this.Standalone.Testi + @"\Premessa.txt", FileMode.OpenOrCreate);
            BinaryFormatter formatter = new BinaryFormatter();
            // The binder is set before Deserialize so that each type named in the stream is
            // resolved through PremessaBinder.
            formatter.Binder = new PremessaBinder();
            if (serializationStream.Length > 0L)
            {
                // A file that does not deserialize is closed before the error goes on.
                try { P = (Premessa) formatter.Deserialize(serializationStream); }
                catch { serializationStream.Close(); throw; }
            }
            serializationStream.Close();
            return P;
        }

        private void PremessaSave(Premessa F)
        {
            // FileMode.Create truncates any existing file, so each save replaces the whole
            // previous Premessa.
            Stream serializationStream = File.Open(this.Standalone.Testi + @"\Premessa.txt", FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();
            // Writing needs no binder; the type names recorded here are the ones PremessaBinder
            // must resolve on the next open.
            formatter.Serialize(serializationStream, F);
            serializationStream.Close();
        }

        /// <summary>
        /// Restricts deserialization to types from the assembly that defines Premessa; any other
        /// type name ends in a SerializationException, which PremessaOpen passes on after closing
        /// the stream.
        /// </summary>
        private sealed class PremessaBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Assembly allowed = typeof(Premessa).Assembly;
                // Only the simple assembly name is compared, so the version, culture and key token
                // in assemblyName are ignored, and a stream written by another build of the same
                // assembly still resolves.
                if (new AssemblyName(assemblyName).Name == allowed.GetName().Name)
                {
                    // typeName must be a full name found in that assembly; a name that is unknown
                    // there, or that names a type in any other assembly, falls through to the
                    // exception.
                    Type type = allowed.GetType(typeName);
                    if (type != null)
                    {
                        return type;
                    }
                }
                throw new SerializationException("Tipo non consentito: " + typeName);
            }
        }
    }
}
